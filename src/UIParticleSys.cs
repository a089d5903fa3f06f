/*
 * Starts two particle systems and tints them from Game.role.praticleColor; a zero value hides the
 * whole object instead.
 */
using UnityEngine;

public class UIParticleSys : MonoBehaviour{
	public ParticleSystem left;
	public ParticleSystem right;
	void Start () {
		left.gameObject.SetActive (true);
		left.Play ();
		right.gameObject.SetActive (true);
		right.Play ();
		init ();
	}

	public void init(){
		long state = Game.role.praticleColor;
		if (state == 0 && gameObject.activeSelf) {
			gameObject.SetActive (false);
			return;
		}
		Color color = CommonUtils.getColorByLong (state);
		left.startColor = color;
		right.startColor = color;
	}
}
