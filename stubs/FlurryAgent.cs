// Stand-in for the Flurry analytics plug-in: prints each call with its key and sends nothing.
using UnityEngine;

public class FlurryAgent {
	public static readonly FlurryAgent Instance = new FlurryAgent();
	
	public void onInit(string apiKey) {
		Debug.Log("FlurryAgent.onInit " + apiKey);
	}
	
	public void onStartSession(string apiKey) {
		Debug.Log("FlurryAgent.onStartSession " + apiKey);
	}
}
