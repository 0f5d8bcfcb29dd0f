/*
 * Finds a descendant transform by name with a depth-first search, testing each child before
 * descending into its subtree.
 */
using UnityEngine;

public class TransformUtil  {

	public TransformUtil(){
	}

	public static Transform getChildByName(Transform tfs, string childName){
		foreach(Transform item in tfs){
			if(item.name == childName){
				return item;
			}else{
				if(item.childCount >0){
					Transform child = getChildByName(item,childName);
					if(child != null){
						return child;
					}
				}
			}
		}
		// Null when no descendant at any depth matches.
		return null;
	}
}
