/*
 * Plain component storing an id and a description string.
 */
using UnityEngine;

public class BuildInfo : MonoBehaviour {
	
	public string id;
	public string description;
}
