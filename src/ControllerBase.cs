/*
 * Abstract base whose subclasses are set up through initController once attached to an object.
 */
using UnityEngine;
using System.Collections;

public abstract class ControllerBase : MonoBehaviour {

	public abstract void initController (ArrayList arrme, Transform pTF, float dis, object[] param);
}
