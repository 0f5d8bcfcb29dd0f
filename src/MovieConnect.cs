/*
 * Splits a dash-separated start-end string into its endpoint fields.
 */
using UnityEngine;

public class MovieConnect{

	public string start;
	public string end;
	public bool isPass;
	public float time = 1;

	public MovieConnect(string connect){
		string[] conns = connect.Split('-');
		start = conns[0];
		end = conns[1];
		// A third part overrides the default time of 1; for example "a-b-2.5" gives time 2.5.
		if (conns.Length == 3) {
			time = float.Parse(conns[2], System.Globalization.CultureInfo.InvariantCulture);
		}
	}


}
