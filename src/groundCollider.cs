/*
 * Watches for objects hitting the ground during a level and decides when the level is won. Start
 * shares the GameManager's Boxs list by reference, so a box removed on ground contact also leaves
 * that list. Each frame, once the list is empty and currentBirdIndex + 1 does not exceed the Birds
 * count, the slingshot is disabled and the state becomes Won after 0.4 seconds.
 */
using Assets.Scripts;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class groundCollider : MonoBehaviour {
    public float fadeSpeed;
    GameObject g;
    bool fade;
    public SlingShot slingshot;
    public List<GameObject> boxes;
    public GameManager managerScript;
    public static bool over;
    private AudioSource audioSource;
    public AudioClip bottleBroken;

    // Use this for initialization
    void Start () {
        boxes = managerScript.Boxs;
        // Adding an AudioSource when none exists keeps the cached reference below from being null.
        if (GetComponent<AudioSource>() == null) {
            gameObject.AddComponent<AudioSource>();
        }
        audioSource = GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {
        if (boxes.Count == 0) {
            if (managerScript.currentBirdIndex + 1 <= managerScript.Birds.Count) {
                slingshot.enabled = false;
                StartCoroutine(winningWait());
            }
        } else {
            over = true;
        }
    }

    IEnumerator winningWait()
    {
        yield return new WaitForSeconds(0.4f);
        GameManager.CurrentGameState = GameState.Won;
    }

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "box")
        {
            // Sound reads as 1 when the preference was never stored, and any nonzero value enables
            // playback.
            if (PlayerPrefs.GetInt("Sound", 1) != 0)
            {
                GetComponent<AudioSource>().enabled = true;
            }
            else
            {
                GetComponent<AudioSource>().enabled = false;
            }
            audioSource.PlayOneShot(bottleBroken, 1f);
            boxes.Remove(col.gameObject);
            Destroy(col.gameObject);
        }
        if(col.gameObject.tag == "glass")
        {
            Destroy(col.gameObject);
        }
    }
}
