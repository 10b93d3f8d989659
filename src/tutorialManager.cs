/*
 * Shows tutorial panels and gates the controls according to the current level from UserPrefs. On
 * levels 0 and 1, Start hides the controls, shows the first tutorial and arms a one-time
 * tap-to-continue; Update then uses that tap to move to the next tutorial and re-enable the mobile
 * control rig. Other code calls showTut and HideTut to swap or close tutorials.
 */
using UnityEngine;

public class tutorialManager : MonoBehaviour {
	public GameObject TutPanel;
	public GameObject[] Tutorials;
	private bool isTTC;
	private int currTut;
	private int currTutObj;
	public int tutorialCount;
	public GameObject Throttle;
	public GameObject SprayBtn;
	public GameObject TopBar;

	public UnityStandardAssets.CrossPlatformInput.MobileControlRig MCR;
	// Use this for initialization
	void Start () {
		if (UserPrefs.currentLevel == 0 || UserPrefs.currentLevel == 1) {
			TopBar.SetActive (false);
		}
		isTTC = false;
		TutPanel.SetActive (true);
		switch (UserPrefs.currentLevel) {
		case 0:
			MCR.enabled = false;
			Throttle.SetActive (false);
			SprayBtn.SetActive (false);
			Tutorials [0].SetActive (true);
			isTTC = true;
			currTut = 0;
			break;
		case 1:
			MCR.enabled = false;
			Throttle.SetActive (false);
			SprayBtn.SetActive (false);
			Tutorials [0].SetActive (true);
			isTTC = true;
			currTut = 0;
			break;
		case 7:
			isTTC = true;
			TopBar.SetActive (false);
			break;

		}
		// Levels above 1, including level 7, start with the panel hidden.
		if (UserPrefs.currentLevel >1) {
			TutPanel.SetActive (false);
		}
	}
	public void HideTut()
	{
		TutPanel.SetActive (false);
		foreach (GameObject tut in Tutorials)
		{
			tut.SetActive (false);
		}
	}

	public void showTut(int num)
	{
		// Tutorials 5 and 1 also reveal the spray button and throttle that Start hid.
		if (num == 5) {
			SprayBtn.SetActive (true);
		} else if (num == 1) {
			Throttle.SetActive (true);
		}
		TutPanel.SetActive (true);
		foreach (GameObject tut in Tutorials)
		{
			tut.SetActive (false);
		}
		Tutorials [num].SetActive (true);
	}

	// Update is called once per frame
	void Update () {
		// isTTC is cleared here, so a tap advances at most one tutorial.
		if(Input.GetMouseButtonDown(0)&&isTTC){
			isTTC = false;
			if (currTut == 0) {
				MCR.enabled = true;
			}
			Tutorials [currTut].SetActive (false);
			Tutorials [currTut + 1].SetActive (true);
			currTut++;
		}
	}
}
