/*
 * Drives menu screen changes by setting the "go" bool on the Animators of scene objects found by
 * name, and opens external web pages. Open and close methods come in pairs that set the same
 * objects' flag to true and back to false, so all the state lives in the Animators.
 */
using UnityEngine;

public class UIManagerScript : MonoBehaviour {
	/// <summary>
	/// Sets "go" on every main-menu element so their animations play, and BackToMainMenu clears it
	/// on the same eight objects. GameObject.Find ignores inactive objects and returns null for
	/// them. A missing or inactive object, or one without an Animator, therefore throws and leaves
	/// the objects after it unchanged.
	/// </summary>
	public void GoChapitre(){

		GameObject.Find ("play").GetComponent<Animator>().SetBool("go", true);
		GameObject.Find ("logo").GetComponent<Animator>().SetBool("go", true);
		GameObject.Find ("vsGrumpy").GetComponent<Animator>().SetBool("go", true);
		GameObject.Find ("vsFriend").GetComponent<Animator>().SetBool("go", true);
		GameObject.Find ("?").GetComponent<Animator>().SetBool("go", true);
		GameObject.Find ("Toggle_Sound_btn").GetComponent<Animator>().SetBool("go", true);
		GameObject.Find ("Toggle_Music_btn").GetComponent<Animator>().SetBool("go", true);
		GameObject.Find ("howto").GetComponent<Animator>().SetBool("go", true);

	}

	public void BackToMainMenu(){

		GameObject.Find ("play").GetComponent<Animator>().SetBool("go", false);
		GameObject.Find ("logo").GetComponent<Animator>().SetBool("go", false);
		GameObject.Find ("vsGrumpy").GetComponent<Animator>().SetBool("go", false);
		GameObject.Find ("vsFriend").GetComponent<Animator>().SetBool("go", false);
		GameObject.Find ("?").GetComponent<Animator>().SetBool("go", false);
		GameObject.Find ("Toggle_Sound_btn").GetComponent<Animator>().SetBool("go", false);
		GameObject.Find ("Toggle_Music_btn").GetComponent<Animator>().SetBool("go", false);
		GameObject.Find ("howto").GetComponent<Animator>().SetBool("go", false);
		
	}

	/// <summary>
	/// Shows the instruction panel and its close control together, and CloseInstruction reverses
	/// both.
	/// </summary>
	public void GoInstruction(){
		
		GameObject.Find ("InstPanel").GetComponent<Animator>().SetBool("go", true);
		GameObject.Find ("fermer").GetComponent<Animator>().SetBool("go", true);
		
	}

	public void CloseInstruction(){
		
		GameObject.Find ("InstPanel").GetComponent<Animator>().SetBool("go", false);
		GameObject.Find ("fermer").GetComponent<Animator>().SetBool("go", false);
		
	}

	/// <summary>
	/// Follows the same pattern for the music panel and its own close control.
	/// </summary>
	public void GoMusic(){

		GameObject.Find ("MusicPanel").GetComponent<Animator>().SetBool("go", true);
		GameObject.Find ("fermerMusic").GetComponent<Animator>().SetBool("go", true);
		
	}
	
	public void CloseMusic(){
		
		GameObject.Find ("MusicPanel").GetComponent<Animator>().SetBool("go", false);
		GameObject.Find ("fermerMusic").GetComponent<Animator>().SetBool("go", false);
		
	}

	/// <summary>
	/// Each Open method passes a fixed web address to Application.OpenURL and changes no scene
	/// state.
	/// </summary>
	public void OpenHeroRadio(){

		Application.OpenURL("https://www.youtube.com/watch?v=EXAMPLE_VIDEO");
		
	}
	
	public void OpenFb(){
		
		Application.OpenURL("https://www.facebook.com/examplemusician");
		
	}

	public void OpenSoundCloud(){
		
		Application.OpenURL("https://soundcloud.com/examplemusician");
		
	}

	public void OpenTwitter(){
		
		Application.OpenURL("https://twitter.com/examplemusicianlive");
		
	}
}
