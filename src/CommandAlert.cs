/*
 * Alert panel that activates itself to show a command and extra text separated by blank lines, and
 * deactivates on close.
 */
using UnityEngine;
using UnityEngine.UI;

public class CommandAlert : MonoBehaviour
{
    [SerializeField] private Text _textAlert;

    public void onCloseButton()
    {
        gameObject.SetActive(false);
    }

    public void showAlert(string strCommand, string strExtra)
    {
        gameObject.SetActive(true);

        _textAlert.text = strCommand + "\n\n\n" + strExtra;
    }

    public void close()
    {
        gameObject.SetActive(false);
    }
}
