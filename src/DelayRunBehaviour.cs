using UnityEngine;

/// <summary>
/// The host of DelayRun's waits: a component that lives on the global script holder (Controller
/// adds it at start; DelayRun adds it if it is missing).
/// </summary>
public class DelayRunBehaviour : MonoBehaviour
{
}
