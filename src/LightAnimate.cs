/*
 * Fades an Image. StartAnimate sets its alpha to 1, and Update lowers it by 0.05 per frame, so it
 * reaches 0 after 20 frames and then stays there.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class LightAnimate : MonoBehaviour {
	private bool isStare = false;
	Image lightImage;

	void Awake()
	{
		lightImage = GetComponent<Image>();
	}

	public void StartAnimate()
	{
		lightImage.color = new Color(lightImage.color.r, lightImage.color.g, lightImage.color.b, 1f);
	}

	void Update() 
	{
		if(lightImage.color.a <= 0){
			return;
		} 

		float a = lightImage.color.a - .05f;
		if (a <= 0){
			a = 0;
		}

		lightImage.color = new Color(lightImage.color.r, lightImage.color.g, lightImage.color.b, a);
	}

}
