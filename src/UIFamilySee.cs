/*
 * Two-tab switcher: each tab shows its panel, hides the other one, and flips the but/but1 children
 * on both tab buttons so the selected and unselected tabs look different. Start opens the first
 * tab.
 */
using UnityEngine;

public class UIFamilySee : MonoBehaviour {
    public Transform but0;

    public Transform but1;

    public GameObject panel0;

    public GameObject panel1;

    // Use this for initialization
    void Start () {
        ClickOnTitle1();
    }
	
    public void ClickOnTitle1()
    {
        panel0.SetActive(true);
        panel1.SetActive(false);
        // The selected tab shows but1 and hides but, and the other tab does the reverse.
        but0.Find("but").gameObject.SetActive(false);
        but0.Find("but1").gameObject.SetActive(true);

        but1.Find("but").gameObject.SetActive(true);
        but1.Find("but1").gameObject.SetActive(false);

    }

    public void ClickOnTitle2()
    {
        panel0.SetActive(false);
        panel1.SetActive(true);
        but0.Find("but").gameObject.SetActive(true);
        but0.Find("but1").gameObject.SetActive(false);

        but1.Find("but").gameObject.SetActive(false);
        but1.Find("but1").gameObject.SetActive(true);

    }
}
