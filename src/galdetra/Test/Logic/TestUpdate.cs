using UnityEngine;

namespace galdetra.Test.Logic
{
    /// <summary>
    /// 
    /// 에디터에서 update 테스트용 
    /// 
    /// </summary>
    public class TestUpdate : MonoBehaviour
    {
        int x = 0;

        // Use this for initialization
        void Start()
        {
            x = 0;
        }

        // Update is called once per frame
        void Update()
        {
            x++;
            // Logs every 60th frame; at 60 frames per second that is about once a second.
            if(x % 60 == 0)
            {
                Debug.Log("x=" + x);
            }
        }
    }
}
