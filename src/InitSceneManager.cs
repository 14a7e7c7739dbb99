/*
 * On start, replaces the current scene with the home-loading scene and unloads every other loaded
 * scene.
 */
using System;
using SlotFramework;
using galdetra.Slot;
using UnityEngine;
using UnityEngine.SceneManagement;

internal class InitSceneManager : MonoBehaviour
{
    void Start()
    {
		UnityEngine.SceneManagement.SceneManager.LoadScene (AssetDefine.SCENE_HOMELOADING, LoadSceneMode.Single);
    }
}
