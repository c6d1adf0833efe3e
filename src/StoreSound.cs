using UnityEngine;

public class StoreSound : MonoBehaviour {
	
	GameObject BgSound;
	
	// Use this for initialization
	void Start () {
	
		BgSound = GameObject.Find ("StoreSound");
		
		// Store music plays only when the current scene number is 1.
		if(GameManager.Instance.i_SceneNo==1){
			Debug.Log("HERE");
			BgSound.audio.Play();
		}
	}
	
	public void CrossButtonUp(){
		Utils.HideStore ();
	} 
	// Update is called once per frame
	void Update () {
	
	}
}
