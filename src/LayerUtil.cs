/*
 * Gives sprites on a transform's immediate children, not deeper descendants or the transform
 * itself, one sorting order.
 */
using UnityEngine;

public class LayerUtil {

	public LayerUtil(){}

	public static void setLayer(Transform tf, int layerIndex){
		foreach (Transform item in tf) {
			SpriteRenderer sr = item.GetComponent<SpriteRenderer> ();
			if (sr != null) {
				sr.sortingOrder = layerIndex;
			}
		}
	}

}
