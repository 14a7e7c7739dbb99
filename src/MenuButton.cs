/*
 * Tints every Text and Image under this object, inactive ones included, with the sibling Button's
 * color block, so the child graphics follow its normal, highlighted, pressed and disabled states.
 * Start records each graphic's starting color, and every later tint multiplies that stored color
 * by the state color times colorMultiplier, so tints never build on each other. The pointer
 * handlers pick the state color, and Update repaints when interactable changes.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;

[RequireComponent(typeof(Button))]
public class MenuButton : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler,IPointerDownHandler,IPointerUpHandler{
	Text[] txts;
	Image[] images;

	Button btn;

    /// <summary>
    /// Last seen value of btn.interactable; Update compares against it so it repaints only when the
    /// flag changes.
    /// </summary>
    bool interactableDelay;

	/// <summary>
	/// Parallel to txts: index i holds the color txts[i] had in Start, which setColor rebuilds
	/// from.
	/// </summary>
	List<Color> txtColors = new List<Color>();
	List<Color> imageColors = new List<Color>();

	// Use this for initialization
	void Start () {
		txts = this.GetComponentsInChildren<Text> (true);
		images =this.GetComponentsInChildren<Image> (true);

		for (int i=0;i<txts.Length;i++) {
			txtColors.Add (txts [i].color);
		}

		for (int i=0;i<images.Length;i++) {
			imageColors.Add (images [i].color);
		}
		
		btn = this.gameObject.GetComponent<Button> ();

        interactableDelay = btn.interactable;

        if (interactableDelay) {
            setColor(btn.colors.normalColor * btn.colors.colorMultiplier);
        }
        else {
            setColor(btn.colors.disabledColor * btn.colors.colorMultiplier);
        }

    }

    void setColor(Color color) {
		for (int i=0;i<txts.Length;i++) {
			// For example, an original of (1,1,1,1) times a color of (0.5,0.5,0.5,1) gives
			// (0.5,0.5,0.5,1), and calling again gives the same result.
			txts [i].color = txtColors[i] * color;
		}

		for (int i=0;i<images.Length;i++) {
			images [i].color = imageColors[i] * color;
		}
	}

    private void Update() {
        // Only a change of the flag repaints, so a hover or pressed tint stays until the flag
        // flips or a pointer event replaces it.
        if (btn.interactable != interactableDelay) {
            if (btn.interactable) {
                setColor(btn.colors.normalColor * btn.colors.colorMultiplier);
            }
            else {
                setColor(btn.colors.disabledColor * btn.colors.colorMultiplier);
            }
        }
        interactableDelay = btn.interactable;
    }



    public void OnPointerEnter(PointerEventData eventData) {
        if (btn.interactable) {
            setColor(btn.colors.highlightedColor * btn.colors.colorMultiplier);
        }
        else {
            setColor(btn.colors.disabledColor * btn.colors.colorMultiplier);
        }        
    }

    public void OnPointerDown(PointerEventData eventData) {
        if (btn.interactable) {
            setColor(btn.colors.pressedColor * btn.colors.colorMultiplier);
        }
        else {
            setColor(btn.colors.disabledColor * btn.colors.colorMultiplier);
        }
    }

    /// <summary>
    /// Release always goes back to the highlighted tint, wherever the pointer is; OnPointerExit
    /// restores the normal tint.
    /// </summary>
    public void OnPointerUp(PointerEventData eventData) {
        if (btn.interactable) {
            setColor(btn.colors.highlightedColor * btn.colors.colorMultiplier);
        }
        else {
            setColor(btn.colors.disabledColor * btn.colors.colorMultiplier);
        }
    }

    public void OnPointerExit(PointerEventData eventData) {
        if (btn.interactable) {
            setColor(btn.colors.normalColor * btn.colors.colorMultiplier);
        }
        else {
            setColor(btn.colors.disabledColor * btn.colors.colorMultiplier);
        }
    }

}
