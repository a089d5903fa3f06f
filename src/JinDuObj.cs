/*
 * Draws a progress bar sized to a fraction of its background, with an optional "value/max" label.
 * The bar starts at the background's left edge, and its width is the background width times jindu
 * over max, capped at full: a 200-wide background with 30 of 60 gives 100. A jindu of 0 hides the
 * bar, and a non-zero jindu needs a non-zero max for the integer division.
 */
using UnityEngine;

public class JinDuObj : MonoBehaviour	
{
    public UISprite spx_bg;
    public UISprite spx_jindu;
    public UILabel lab_tell;

    public void setJinDu(int jindu , int max , bool bShowStr)
    {
        if(jindu != 0)
        {
            spx_jindu.gameObject.SetActive(true);
            spx_jindu.transform.localPosition = new Vector3(-spx_bg.width / 2f, 0, 0);
            spx_jindu.height = spx_bg.height - 2;
            int w = (spx_bg.width * jindu) / max;
            if (w > spx_bg.width)
                w = spx_bg.width;
            spx_jindu.width = w;
        }
        else
        {
            spx_jindu.gameObject.SetActive(false);
        }

        if(bShowStr)
        {
            lab_tell.gameObject.SetActive(true);
            lab_tell.text = jindu + "/" + max;
            lab_tell.fontSize = spx_bg.height - 10;
        }
        else
        {
            lab_tell.gameObject.SetActive(false);
        }
    }
}
