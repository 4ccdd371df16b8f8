/*
 * Resizes this element every frame so it keeps its realwidth by realheight proportions and fits
 * inside a 1032 by 600 reference frame scaled to the parent.
 */
using UnityEngine;

public class BTScale : MonoBehaviour {

	public RectTransform parentsize;
	public float realwidth;
	public float realheight;
	// Update is called once per frame
	void Update () {
		float wscale = parentsize.rect.width/1032;
		float hscale = parentsize.rect.height/600;
		float Scale = 0;
		// The smaller ratio wins, so for a 2064 by 900 parent the scale is 1.5, not 2.
		if(wscale < hscale)
			Scale = wscale;
		else
			Scale = hscale;
		this.gameObject.GetComponent<RectTransform> ().sizeDelta = new Vector2 (realwidth*Scale,realheight*Scale);
	}
}
