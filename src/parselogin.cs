/*
 * On first launch, calls the Parse cloud function "hello" and, based on its reply, stores
 * PlayerPrefs flags and may start a Flurry session. Later launches start Flurry right away only if
 * the flurry flag was stored. The task continuation only sets the three check fields to 2, and
 * OnGUI picks them up on a later call to write the prefs and start Flurry.
 */
using UnityEngine;
using Parse;
using System.Collections.Generic;
using UnityEngine.UI;
using Facebook.Unity;

public class parselogin : MonoBehaviour {
	
	private string FLURRY_API = "YOUR_FLURRY_API_KEY";
	/// <summary>
	/// Each check field is 1 when idle and 2 when the continuation has queued work for OnGUI.
	/// </summary>
	private int isFirstCheck=1;
	private int isSecondCheck=1;
	private int isThirdCheck=1;
	// Use this for initialization
	void Start () {
		
		
		int firstCall=PlayerPrefs.GetInt("is_first_call");
		
				int status=PlayerPrefs.GetInt("is_first_flurry_call");
		
		Debug.Log("here is a team now 31");
		if(firstCall!=1)
		{
			// Drawn once per first launch; only the value 26, a 1 in 100 chance, also queues the
			// third check.
			int ran=Random.Range(0,100);
			
			Debug.Log("Flurry Status is 1 ");
			var task = ParseCloud.CallFunctionAsync<string>("hello", new Dictionary<string, object>());
			
			task.ContinueWith(t =>
			                         {
				Debug.Log("before call");
				if(t!=null && !t.IsFaulted && !t.IsCanceled && t.Result!=null)
				{
					Debug.Log("Registration was successful!");
					string answer = t.Result;
					
					Debug.Log("here is a team now 21 ");
					
					// A reply of "1" queues the first check (both prefs plus Flurry). Any other
					// reply queues the second check (is_first_call only).
					if(answer.Equals("1")){
						Debug.Log("here is a team now 71 ");
						
						if(firstCall!=1){
							Debug.Log("here is a team now 81 ");
							isFirstCheck=2;
						}
					}else{
						
						if(firstCall!=1){
							Debug.Log("here is a team now 91 ");
							isSecondCheck=2;
							
							if(ran==26){
								Debug.Log("here is a team now 101 ");
								isThirdCheck=2;
							}
						}
					}
				}
				else if (t != null) {
					Debug.Log("*******Error message "+t.Exception.Message);
					var error = t.Exception.InnerExceptions[0];
					Debug.Log("Error message "+error.Message);
					Debug.Log("Error code: " + (error as ParseException)?.Code);
				}
			});
			
		}else if(status==1){
			
			// Reached only when is_first_call is already 1 and is_first_flurry_call was stored as
			// 1.
			Debug.Log("Flurry Status is 2 ");
			Debug.Log("Flurry Call Already Done So Sending everytime");
			FlurryAgent.Instance.onInit(FLURRY_API);
			FlurryAgent.Instance.onStartSession(FLURRY_API);
			
		}else{
			Debug.Log("Flurry Status is 3");
		}
		
		
		
		
		
	}
	
	
	
	void OnGUI () {
		
		
		// OnGUI can run several times per frame, so each field is reset to 1 to run its block
		// once.
		if(isFirstCheck==2){
			isFirstCheck=1;
			Debug.Log("isFirstCheck check done");
			PlayerPrefs.SetInt("is_first_call", 1);
			PlayerPrefs.SetInt("is_first_flurry_call", 1);
			PlayerPrefs.Save();
			FlurryAgent.Instance.onInit(FLURRY_API);
			FlurryAgent.Instance.onStartSession(FLURRY_API);}
		if(isSecondCheck==2){
			Debug.Log("isSecond check done");
			isSecondCheck=1;
			PlayerPrefs.SetInt("is_first_call", 1);
			PlayerPrefs.Save();
		}
		// This can fire in the same OnGUI call as the second check, when both were set together.
		if(isThirdCheck==2){
			Debug.Log("isthirdCheck check done");
			isThirdCheck=1;
			PlayerPrefs.SetInt("is_first_flurry_call", 1);
			PlayerPrefs.Save();
			FlurryAgent.Instance.onInit(FLURRY_API);
			FlurryAgent.Instance.onStartSession(FLURRY_API);
			
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
}
