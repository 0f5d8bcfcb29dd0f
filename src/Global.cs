/*
 * Holds one static channel identifier shared across the program, preset to a fixed value.
 */
using UnityEngine;

public class Global  {

	public Global(){

	}

	public static string channelId = "aa";
}
