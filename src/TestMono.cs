using DG.Tweening;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.UI;
using galdetra.Slot;

public class TestMono : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnTest()
    {
        ScriptAgent.AddComponent<Symbol>(gameObject);
        // Three seconds later, Symbol is looked up again, and a null result is tolerated.
        DOVirtual.DelayedCall(3.0f, () =>
        {
            var symbol = GetComponent<Symbol>();
            if (symbol != null)
            {
            }
        });
    }
}
