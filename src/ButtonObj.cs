/*
 * One button in a list: init stores a listener and this button's index, and a click reports that
 * index through ClickOnButtonList so a single listener can serve many buttons.
 */
using UnityEngine;

public class ButtonObj : MonoBehaviour {

    public UILabel lab_text;

    private ButtonListListener listener;
    private int index;

    public void setBg(string bg) {
        this.GetComponent<TextureObj>().setTextrueName(TextureManager.FileDir_Button + bg);
    }

    public void setText(string text) {
        // Buttons without a label are allowed; a null or empty text hides the label rather than
        // showing a blank one.
        if (lab_text == null) {
            return;
        }
        if (!string.IsNullOrEmpty(text)) {
            lab_text.gameObject.SetActive(true);
            lab_text.text = text;
        }
        else {
            lab_text.gameObject.SetActive(false);
        }
    }

    public void init(ButtonListListener listener, int index) {
        this.listener = listener;
        this.index = index;
    }

    public void ClickOnButton() {
        if (listener != null) {
            listener.ClickOnButtonList(index);
        }
    }
}
