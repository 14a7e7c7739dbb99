/*
 * Switches four navigation buttons between full and partial opacity as the pointer interacts with
 * this object. Entering or pressing makes all four opaque white, while leaving or releasing dims
 * them to alpha 110 of 255, about 43 percent. Because release also dims, a click while the pointer
 * is still hovering leaves the buttons dim until the pointer enters again.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Highlight_Controller : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerUpHandler, IPointerDownHandler
{
    [SerializeField] public Button NextButton;
    [SerializeField] public Button PrevButton;
    [SerializeField] public Button NextEndButton;
    [SerializeField] public Button PrevEndButton;

    public void OnPointerEnter(PointerEventData ped) {
        // Each button needs an Image on its own GameObject. The tint replaces any colour the Image
        // had, since red, green and blue are all set to 255.
        NextButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        PrevButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        NextEndButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        PrevEndButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
    }

    public void OnPointerDown(PointerEventData ped) {
        NextButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        PrevButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        NextEndButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
        PrevEndButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
    }

    public void OnPointerExit(PointerEventData ped) {
        // Alpha 110 of 255 is the resting, semi-transparent look.
        NextButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 110);
        PrevButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 110);
        NextEndButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 110);
        PrevEndButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 110);
    }

    public void OnPointerUp(PointerEventData ped) {
        NextButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 110);
        PrevButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 110);
        NextEndButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 110);
        PrevEndButton.gameObject.GetComponent<Image>().color = new Color32(255, 255, 255, 110);
    }

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }
}
