/*
 * Waits two seconds of scaled time after Start, then replaces the current scene with the scene
 * named Main.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Splash : MonoBehaviour {

	// Use this for initialization
	void Start () {
        StartCoroutine (StartMenu ());
	}

    IEnumerator StartMenu () {
        yield return new WaitForSeconds (2f);
        SceneManager.LoadScene ("Main");
    }
}
