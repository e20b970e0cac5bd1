/*
 * Tracks how many objects of each tagged kind the player must still hit in the current level,
 * shows those targets on an objectives dialog, and ends the level once all are done. Start reads
 * the level from PlayerPrefs, initilizeValuesPerLevel fills the remaining counters and their
 * totals, and a static collision event from GoatCollisionScript feeds decreaseCountAccordingtoTag,
 * which lowers the counter matching the hit object's parent tag. Update polls
 * checkLevelForComplete every frame; once every counter is 0 or -1 it stores the score and loads
 * the Game Over scene. The play and help buttons toggle the dialog and the joystick, and the help
 * path switches the dialog text from remaining counts to collected/total progress.
 */
using UnityEngine;

public class Objectives : MonoBehaviour {

	/// <summary>
	/// The dialog holding all objective icons; only playGameButtonAction and helpGameButtonAction
	/// hide or show it.
	/// </summary>
	public GameObject  objectivesDialouge;
	public GameObject  fenceObjective;
	public GameObject  vehicalObjective;
	public GameObject  barrelObjective;
	public GameObject  ninjaObjective;
	public GameObject  polesObjective;
	public GameObject  animalObjective;
	public GameObject horseObjective;
	public GameObject cowObjective;
	public GameObject zebraObjective;
	public GameObject lionObjective;
	public GameObject goatObjective;
	public GameObject henObjective;
	public GameObject elephantObjective;
	public GameObject dinoObjective;

	public GameObject uncatagorycountObjective;
	public GameObject boatcountobjective;
	public GameObject containerObjective;
	public GameObject signBoardObjective;

	public GameObject playButton;
	public GameObject helpButton;
	public GameObject gameTimer;
	/// <summary>
	/// Looked up on this same GameObject in Start; supplies the joystick, which is off while the
	/// dialog is up, and the score object read when the level completes.
	/// </summary>
	private GamePlay gamePlayScript;

	/// <summary>
	/// Slot anchors for the dialog layout: initilizeValuesPerLevel moves each icon the level uses
	/// onto these in order, so the first objective goes to place1, the second to place2, and so on;
	/// the largest level shown fills up to place9.
	/// </summary>
	public GameObject place1;
	public GameObject place2;
	public GameObject place3;
	public GameObject place4;
	public GameObject place5;
	public GameObject place6;
	public GameObject place7;
	public GameObject place8;
	public GameObject place9;
	public GameObject place10;

	//local Object counts
	int fenceCount=-1;
	/// <summary>
	/// Remaining-target counters. -1 means the objective is not part of this level, so the dialog
	/// skips it and the completion check treats it as done; a positive value is how many more hits
	/// are needed, and decreaseCountAccordingtoTag stops each one at 0.
	/// </summary>
	int vehicalCount=-1;
	int animalCount=-1;
	int barrelsCount=-1;
	int ninjasCount=-1;
	int polesCount=-1;
	int horseCount=-1;
	int cowCount=-1;
	int zebraCount=-1;
	int lionCount=-1;
	int goatCount=-1;
	int henCount=-1;
	int elephantCount=-1;
	int dinoCount=-1;
	int uncatagorycount=-1;
	int boatcount=-1;
	int containercount=-1;
	int signBoardCount=-1;

	//overall object count
	int totalFenceCount;
	/// <summary>
	/// Filled once, as copies of the counters right after the level switch, so unused objectives
	/// have a total of -1; the dialog uses them as the denominator of its collected/total text.
	/// </summary>
	int totalVehicalCount;
	int totalAnimalCount;
	int totalBarrelsCount;
	int totalNinjasCount;
	int totalPolesCount;
	int totalhorseCount;
	int totalcowCount;
	int totalzebraCount;
	int totallionCount;
	int totalgoatCount;
	int totalhenCount;
	int totalelephantCount;
	int totaldinoCount;
	int totaluncatagorycount;
	int totalboatcount;
	int totalcontainercount;
	int totalsignBoardCount;

	/// <summary>
	/// True until the help button is first pressed; while true the dialog shows "x" plus the
	/// remaining count, afterwards it shows collected/total, and nothing sets it back to true.
	/// </summary>
	bool firstDisplay= true;

	// Use this for initialization
	void Start () {
		//This will check if player has purchases remove ads via in-app purchases and will show ads if they didnt purchased
		if (PlayerPrefs.GetInt (GameConstants.remove_Ads_Preference_Tag) != 1) {
			// Runs only when the stored remove-ads preference is not 1, so a preference that was
			// never set (read as 0) still starts ads.
			AdMob.StartAdMob();
			Debug.Log("Showing AdMobInterstitial At GameOver Scene");
		}

		// Requires a GamePlay component on this same GameObject; the lines below and the button
		// handlers dereference it directly.
		gamePlayScript=gameObject.GetComponent<GamePlay>();
		// Movement stays off while the objectives dialog is shown; playGameButtonAction turns it
		// back on.
		gamePlayScript.joyStick.GetComponent<JoyStick>().joystickEnabled=false;
		// Subscribes to a static event, so this instance stays reachable from it until OnDisable
		// removes the handler; each reported collision lowers at most one counter.
		GoatCollisionScript.GoatCollisionWithObjectType_+=goatCollidedWithObjectType;
		playButton.GetComponent<DialogButton>().TouchDown_Click_Event += playGameButtonAction;
		helpButton.GetComponent<DialogButton>().TouchDown_Click_Event += helpGameButtonAction;
		int level = PlayerPrefs.GetInt ("Level");
		// Level 0 or lower skips the dialog entirely: no counter is set, so all stay -1, play
		// starts at once and the help button is hidden.
		if(level>0)// Check if player not welcome start from first level main menu--
		{
			initilizeValuesPerLevel();
			setObjectiveIconsOnDialouge();
		}
		else
		{
			// Passing null works here because playGameButtonAction never reads its argument.
			playGameButtonAction(null);
			helpButton.SetActive(false);
		}
		
	}
	
	// Update is called once per frame
	void Update () {

		// Polled every frame, so counters changed by collision events are checked on the next
		// frame after the last objective is hit.
		if(checkLevelForComplete())
		{
			// The score is saved as "Earning" on every frame the check passes, including level 0,
			// where all counters are -1 and no scene change follows.
			PlayerPrefs.SetInt("Earning",gamePlayScript.scoreObject.GetComponent<ScoreScript>().score);
			int level =PlayerPrefs.GetInt("Level");
			if(level>0)
			{
				// For a level above 15 the switch sets no counter, so this load happens on the
				// first frame.
				Application.LoadLevel("Game Over");

			}
		}
		 
	}

	/// <summary>
	/// Handler for GoatCollisionScript's event. The counter is chosen by the parent's tag rather
	/// than the collided object's own tag, so the collided object must have a parent.
	/// </summary>
	public void goatCollidedWithObjectType(GameObject collisionObject){
	
		decreaseCountAccordingtoTag(collisionObject.transform.parent.tag);
		// Only the collided object loses its tag; the parent's tag, which chose the counter, stays
		// as it was.
		collisionObject.transform.tag="Untagged";
	
	}

	/// <summary>
	/// Reads the level again and sets only the counters that level needs; each case places the
	/// matching icons on place1, place2, ... in the same order the counters are set. Example: level
	/// 4 sets vehical 4, container 3, ninjas 2 and horse 1 and puts those four icons on place1 to
	/// place4.
	/// </summary>
	void initilizeValuesPerLevel(){


		int level = PlayerPrefs.GetInt ("Level");
		switch (level) {
			case 1:
				vehicalCount = 1;
				containercount = 1;
				vehicalObjective.transform.position = place1.transform.position;
				containerObjective.transform.position = place2.transform.position;

				break;

			case 2:
				horseCount = 1;
				cowCount = 1;
				ninjasCount = 1;

				horseObjective.transform.position = place1.transform.position;
				cowObjective.transform.position = place2.transform.position;
				ninjaObjective.transform.position = place3.transform.position;


				break;

			case 3:
			uncatagorycount =3;
			signBoardCount=2;
			vehicalCount = 1;
			horseCount =1;
			uncatagorycountObjective.transform.position = place1.transform.position;
			signBoardObjective.transform.position = place2.transform.position;
			vehicalObjective.transform.position = place3.transform.position;
			horseObjective.transform.position = place4.transform.position;

				break;

			case 4:			
			vehicalCount = 4 ;
			containercount = 3 ;
			ninjasCount = 2;
			horseCount =1;
			vehicalObjective.transform.position = place1.transform.position;
			containerObjective.transform.position = place2.transform.position;
			ninjaObjective.transform.position = place3.transform.position;
			horseObjective.transform.position = place4.transform.position;

				break;

			case 5:			
			dinoCount = 2;
			ninjasCount=1;
			lionCount=2;
			henCount=1;
			goatCount=1;
			dinoObjective.transform.position = place1.transform.position;
			ninjaObjective.transform.position = place2.transform.position;
			lionObjective.transform.position = place3.transform.position;
			henObjective.transform.position = place4.transform.position;
			goatObjective.transform.position = place5.transform.position;
				break;

			case 6:
			cowCount = 3;
			horseCount=3;
			henCount=1;
			zebraCount=1;
			ninjasCount=2;
			cowObjective.transform.position = place1.transform.position;
			horseObjective.transform.position = place2.transform.position;
			henObjective.transform.position = place3.transform.position;
			zebraObjective.transform.position = place4.transform.position;
			ninjaObjective.transform.position = place5.transform.position;

				break;

			case 7:
			boatcount = 3;
			vehicalCount = 2;
			barrelsCount = 5;
			uncatagorycount=3;
			ninjasCount=1;
			boatcountobjective.transform.position = place1.transform.position;
			vehicalObjective.transform.position = place2.transform.position;
			barrelObjective.transform.position = place3.transform.position;
			uncatagorycountObjective.transform.position = place4.transform.position;
			ninjaObjective.transform.position = place5.transform.position;

				break;

			case 8:
			horseCount = 3;
			barrelsCount = 3;
			cowCount = 3;
			zebraCount =2;
			goatCount = 2;
			lionCount = 3;
			horseObjective.transform.position = place1.transform.position;
			barrelObjective.transform.position = place2.transform.position;
			cowObjective.transform.position = place3.transform.position;
			zebraObjective.transform.position = place4.transform.position;
			goatObjective.transform.position = place5.transform.position;
			lionObjective.transform.position = place6.transform.position;
				break;

			case 9:
			ninjasCount=2;
			horseCount=3;
			cowCount=3;
			henCount=2;
			uncatagorycount=5;
			ninjaObjective.transform.position = place1.transform.position;
			horseObjective.transform.position = place2.transform.position;
			cowObjective.transform.position = place3.transform.position;
			henObjective.transform.position = place4.transform.position;
			uncatagorycountObjective.transform.position = place5.transform.position;
				break;

			case 10:
			vehicalCount = 3;
			uncatagorycount  =5;
			lionCount = 2;
			zebraCount = 4;
			dinoCount  =2;
			boatcount = 3;
			vehicalObjective.transform.position = place1.transform.position;
			uncatagorycountObjective.transform.position = place2.transform.position;
			lionObjective.transform.position = place3.transform.position;
			zebraObjective.transform.position = place4.transform.position;
			dinoObjective.transform.position = place5.transform.position;
			boatcountobjective.transform.position = place6.transform.position;
				break;

			case 11:
			uncatagorycount=5;
			barrelsCount=5;
			henCount=2;
			cowCount=2;
			zebraCount=2;
			boatcount=2;
			dinoCount=1;
			uncatagorycountObjective.transform.position = place1.transform.position;
			barrelObjective.transform.position = place2.transform.position;
			henObjective.transform.position = place3.transform.position;
			cowObjective.transform.position = place4.transform.position;
			zebraObjective.transform.position = place5.transform.position;
			boatcountobjective.transform.position = place6.transform.position;
			dinoObjective.transform.position = place7.transform.position;
				break;

			case 12:
			cowCount=4;
			lionCount=3;
			horseCount=4;
			ninjasCount=2;
			barrelsCount=2;
			zebraCount=2;
			cowObjective.transform.position = place1.transform.position;
			lionObjective.transform.position = place2.transform.position;
			horseObjective.transform.position = place3.transform.position;
			ninjaObjective.transform.position = place4.transform.position;
			barrelObjective.transform.position = place5.transform.position;
			zebraObjective.transform.position = place6.transform.position;
				break;

			case 13:
			boatcount=2;
			zebraCount=4;
			cowCount=3;
			horseCount=3;
			lionCount=3;
			dinoCount=2;
			goatCount=2;
			boatcountobjective.transform.position = place1.transform.position;
			zebraObjective.transform.position = place2.transform.position;
			cowObjective.transform.position = place3.transform.position;
			horseObjective.transform.position = place4.transform.position;
			lionObjective.transform.position = place5.transform.position;
			dinoObjective.transform.position = place6.transform.position;
			goatObjective.transform.position = place7.transform.position;
				break;

			case 14:
				cowCount=2;
				boatcount=2;
				goatCount=2;
				dinoCount=2;
				ninjasCount=2;
				vehicalCount=3;
				horseCount=3;
				cowObjective.transform.position = place1.transform.position;
				boatcountobjective.transform.position = place2.transform.position;
				goatObjective.transform.position = place3.transform.position;
				dinoObjective.transform.position = place4.transform.position;
				ninjaObjective.transform.position = place5.transform.position;
				vehicalObjective.transform.position = place6.transform.position;
				horseObjective.transform.position = place7.transform.position;
				break;

			case 15:
				dinoCount=2;
				boatcount=3;
				barrelsCount=3;
				uncatagorycount=5;
				ninjasCount=2;
				horseCount=3;
				cowCount=3;
				lionCount=1;
				vehicalCount=3;
				dinoObjective.transform.position = place1.transform.position;
				boatcountobjective.transform.position = place2.transform.position;
				barrelObjective.transform.position = place3.transform.position;
				uncatagorycountObjective.transform.position = place4.transform.position;
				ninjaObjective.transform.position = place5.transform.position;
				horseObjective.transform.position = place6.transform.position;
				cowObjective.transform.position = place7.transform.position;
				lionObjective.transform.position = place8.transform.position;
				vehicalObjective.transform.position = place9.transform.position;
				break;

			// Any level outside 1 to 15 leaves every counter at -1, which checkLevelForComplete
			// treats as already finished.
			default:
			break;
				
		}

		// Taken after the switch so each total equals the starting target, e.g. 4 vehicals on
		// level 4; the totals never change afterwards.
		totalFenceCount=fenceCount;
		totalVehicalCount=vehicalCount;
		totalAnimalCount=animalCount;
		totalBarrelsCount=barrelsCount;
		totalNinjasCount=ninjasCount;
		totalPolesCount=polesCount;
		totalhorseCount=horseCount;
		totalcowCount=cowCount;
		totalzebraCount=zebraCount;
		totalgoatCount=goatCount;
		totallionCount=lionCount;
		totalhenCount=henCount;
		totalelephantCount=elephantCount;
		totaldinoCount=dinoCount;
		totaluncatagorycount=uncatagorycount;
		totalboatcount=boatcount;
		totalcontainercount=containercount;
		totalsignBoardCount=signBoardCount;

	}

	/// <summary>
	/// Maps a tag string to its counter; tags with no case are ignored. The &gt; 0 guard keeps a
	/// finished counter at 0 and leaves an unused one at -1, so extra hits neither make a level
	/// incomplete again nor turn an unused objective on.
	/// </summary>
	void decreaseCountAccordingtoTag(string tag){

		switch(tag)
		{
			case "poles":
			if(polesCount>0)
				polesCount--;
			break;
			
			case "fence":
			if(fenceCount >0)
				fenceCount--;
			break;
			
			case "animals":
			if(animalCount>0)
				animalCount--;
			break;

			case "vehical":
			if(vehicalCount>0)
				vehicalCount--;
			break;

			case "ninjas":
			if(ninjasCount>0)
				ninjasCount--;
			break;

			case "barrel":
			if(barrelsCount>0)
				barrelsCount--;
			break;

			case "horse":
			if(horseCount>0)
				horseCount--;
			break;

			case "cow":
			if(cowCount>0)
				cowCount--;
			break;

			case "zebra":
			if(zebraCount>0)
				zebraCount--;
			break;

			case "lion":
			if(lionCount>0)
				lionCount--;
			break;

			case "goat":
			if(goatCount>0)
				goatCount--;
			break;

			case "elephant":
			if(elephantCount>0)
				elephantCount--;
			break;

			case "hen":
			if(henCount>0)
				henCount--;
			break;

			case "dino":
			if(dinoCount>0)
				dinoCount--;
			break;

			case "uncatagory":
			if(uncatagorycount>0)
				uncatagorycount--;
			break;

			case "boat":
			if(boatcount>0)
				boatcount--;
			break;

			case "container":
			if(containercount>0)
				containercount--;
			break;

			case "signBoards":
			if(signBoardCount>0)
				signBoardCount--;
			break;

			
		}
	
	}
	/// <summary>
	/// Passes only when every counter is 0 (done) or -1 (not used in this level); any counter still
	/// above 0 keeps the level running.
	/// </summary>
	bool checkLevelForComplete(){
		
		// Logs on every frame, since Update calls this each frame.
		Debug.Log("barrelsCount:"+barrelsCount+", fence count:"+fenceCount);
		if((barrelsCount ==0 || barrelsCount == -1) && (ninjasCount ==0 || ninjasCount ==-1) && (vehicalCount ==0 || vehicalCount ==-1) 
		   && (animalCount ==0 || animalCount == -1) && (fenceCount==0|| fenceCount == -1) && (polesCount==0||polesCount==-1) 
		   && (horseCount ==0||horseCount ==-1) && (cowCount ==0||cowCount ==-1) && (zebraCount ==0||zebraCount ==-1) 
		   && (lionCount ==0||lionCount ==-1) && (goatCount ==0||goatCount ==-1) && (elephantCount ==0||elephantCount ==-1) 
		   && (henCount ==0||henCount ==-1) && (dinoCount ==0||dinoCount ==-1) && (uncatagorycount ==0||uncatagorycount ==-1) 
		   && (boatcount ==0||boatcount ==-1) && (containercount ==0||containercount ==-1)&& (signBoardCount ==0||signBoardCount ==-1)) {
			
			// Written and saved before returning true so the Game Over scene can read the outcome;
			// like the score, this repeats on every frame the condition holds.
			PlayerPrefs.SetString("GameOver","LevelComplete");
			PlayerPrefs.Save();
			return true;
		}
		return false;

	}

	/// <summary>
	/// Called from Start for levels above 0 and again on each help press. Each block only touches
	/// an objective whose counter is 0 or more; icons for -1 counters are left as they are in the
	/// scene.
	/// </summary>
	void setObjectiveIconsOnDialouge(){

		if (fenceCount >= 0) {
			fenceObjective.SetActive(true);
			if(firstDisplay){
			// The first display shows the target still to hit, e.g. "x3" for three cows on level
			// 6.
			fenceObjective.GetComponentInChildren<TextMesh>().text= "x" +fenceCount.ToString();
			}
			else
			{
			// Later displays show hits so far over the target: with a total of 4 and 3 remaining,
			// 4 - 3 gives "1/4".
			fenceObjective.GetComponentInChildren<TextMesh>().text= (totalFenceCount-fenceCount).ToString()+"/"+totalFenceCount.ToString();
			}
		}
		if (vehicalCount >= 0)
		{
			vehicalObjective.SetActive(true);
			if(firstDisplay){
				vehicalObjective.GetComponentInChildren<TextMesh>().text="x"+vehicalCount.ToString(); 
			}
			else
			{
				vehicalObjective.GetComponentInChildren<TextMesh>().text=(totalVehicalCount-vehicalCount).ToString()+"/"+totalVehicalCount.ToString(); 
			}
		}

		if (animalCount >= 0)
		{
			animalObjective.SetActive(true);
			if(firstDisplay){
				animalObjective.GetComponentInChildren<TextMesh>().text ="x"+ animalCount.ToString();
			}
			else
			{
				animalObjective.GetComponentInChildren<TextMesh>().text =(totalAnimalCount-animalCount).ToString()+"/"+totalAnimalCount.ToString();
			}
		}

		if (barrelsCount >= 0)
		{
			barrelObjective.SetActive(true);
			if(firstDisplay){
				barrelObjective.GetComponentInChildren<TextMesh>().text ="x"+ barrelsCount.ToString();
			}
			else
			{
				barrelObjective.GetComponentInChildren<TextMesh>().text =(totalBarrelsCount-barrelsCount).ToString()+"/"+totalBarrelsCount.ToString();
			}
		}

		if (ninjasCount >= 0)
		{
			ninjaObjective.SetActive(true);
			if(firstDisplay){
				ninjaObjective.GetComponentInChildren<TextMesh>().text ="x"+ ninjasCount.ToString();
			}
			else
			{
				ninjaObjective.GetComponentInChildren<TextMesh>().text =(totalNinjasCount-ninjasCount).ToString()+"/"+totalNinjasCount.ToString();
			}
		}

		if (polesCount >= 0)
		{
			polesObjective.SetActive(true);
			if(firstDisplay){
				polesObjective.GetComponentInChildren<TextMesh>().text = "x"+polesCount.ToString();
			}
			else
			{
				polesObjective.GetComponentInChildren<TextMesh>().text =(totalPolesCount-polesCount).ToString()+"/"+totalPolesCount.ToString();
			}
		}

		if (horseCount >= 0)
		{
			horseObjective.SetActive(true);
			if(firstDisplay){
				horseObjective.GetComponentInChildren<TextMesh>().text= "x"+horseCount.ToString();
			}
			else
			{
				horseObjective.GetComponentInChildren<TextMesh>().text =(totalhorseCount-horseCount).ToString()+"/"+totalhorseCount.ToString();
			}
		}
		if (cowCount >= 0)
		{
			cowObjective.SetActive(true);
			if(firstDisplay){
				cowObjective.GetComponentInChildren<TextMesh>().text ="x"+ cowCount.ToString();
			}
			else
			{
				cowObjective.GetComponentInChildren<TextMesh>().text =(totalcowCount-cowCount).ToString()+"/"+totalcowCount.ToString();
			}
		}

		if (zebraCount >= 0)
		{
			zebraObjective.SetActive(true);
			if(firstDisplay){
				zebraObjective.GetComponentInChildren<TextMesh>().text = "x"+zebraCount.ToString();
			}
			else
			{
				zebraObjective.GetComponentInChildren<TextMesh>().text =(totalzebraCount-zebraCount).ToString()+"/"+totalzebraCount.ToString();
			}
		}

		if (lionCount >= 0)
		{
			lionObjective.SetActive(true);
			if(firstDisplay){
				lionObjective.GetComponentInChildren<TextMesh>().text =  "x"+lionCount.ToString();
			}
			else
			{
				lionObjective.GetComponentInChildren<TextMesh>().text =(totallionCount-lionCount).ToString()+"/"+totallionCount.ToString();
			}
		}
		if (goatCount >= 0)
		{
			goatObjective.SetActive(true);
			if(firstDisplay){
				goatObjective.GetComponentInChildren<TextMesh>().text ="x"+ goatCount.ToString();
			}
			else
			{
				goatObjective.GetComponentInChildren<TextMesh>().text =(totalgoatCount-goatCount).ToString()+"/"+totalgoatCount.ToString();
			}
		}

		if (elephantCount >= 0)
		{
			elephantObjective.SetActive(true);
			if(firstDisplay){
				elephantObjective.GetComponentInChildren<TextMesh>().text = "x"+elephantCount.ToString();
			}
			else
			{
				elephantObjective.GetComponentInChildren<TextMesh>().text =(totalelephantCount-elephantCount).ToString()+"/"+totalelephantCount.ToString();
			}
		}

		if (henCount >= 0)
		{
			henObjective.SetActive(true);
			if(firstDisplay){
				henObjective.GetComponentInChildren<TextMesh>().text = "x"+henCount.ToString();
			}
			else
			{
				henObjective.GetComponentInChildren<TextMesh>().text =(totalhenCount-henCount).ToString()+"/"+totalhenCount.ToString();
			}
		}

		if (dinoCount >= 0)
		{
			dinoObjective.SetActive(true);
			if(firstDisplay){
				dinoObjective.GetComponentInChildren<TextMesh>().text = "x"+dinoCount.ToString();
			}
			else
			{
				dinoObjective.GetComponentInChildren<TextMesh>().text =(totaldinoCount-dinoCount).ToString()+"/"+totaldinoCount.ToString();
			}
		}
		if (uncatagorycount >= 0)
		{
			uncatagorycountObjective.SetActive(true);
			if(firstDisplay){
				uncatagorycountObjective.GetComponentInChildren<TextMesh>().text = "x"+uncatagorycount.ToString();
			}
			else
			{
				uncatagorycountObjective.GetComponentInChildren<TextMesh>().text =(totaluncatagorycount-uncatagorycount).ToString()+"/"+totaluncatagorycount.ToString();
			}
		}

		if (boatcount >= 0)
		{
			boatcountobjective.SetActive(true);
			if(firstDisplay){
				boatcountobjective.GetComponentInChildren<TextMesh>().text = "x"+boatcount.ToString();
			}
			else
			{
				boatcountobjective.GetComponentInChildren<TextMesh>().text =(totalboatcount-boatcount).ToString()+"/"+totalboatcount.ToString();
			}
		}

		if (containercount >= 0)
		{
			containerObjective.SetActive(true);
			if(firstDisplay){
				containerObjective.GetComponentInChildren<TextMesh>().text = "x"+containercount.ToString();
			}
			else
			{
				containerObjective.GetComponentInChildren<TextMesh>().text =(totalcontainercount-containercount).ToString()+"/"+totalcontainercount.ToString();
			}
		}

		if (signBoardCount >= 0)
		{
			signBoardObjective.SetActive(true);
			if(firstDisplay){
				signBoardObjective.GetComponentInChildren<TextMesh>().text = "x"+signBoardCount.ToString();
			}
			else
			{
				signBoardObjective.GetComponentInChildren<TextMesh>().text =(totalsignBoardCount-signBoardCount).ToString()+"/"+totalsignBoardCount.ToString();
			}
		}

	}

	/// <summary>
	/// Hooked to the play button and also called directly from Start for level 0; shows the timer,
	/// hides the dialog and re-enables movement.
	/// </summary>
	void playGameButtonAction(GameObject obj){

		gameTimer.SetActive(true);
		objectivesDialouge.SetActive(false);
		gamePlayScript.joyStick.GetComponent<JoyStick>().joystickEnabled=true;
	}

	/// <summary>
	/// Pauses movement and reopens the dialog in progress mode.
	/// </summary>
	void helpGameButtonAction(GameObject obj){
		// Set before the refresh so the text switches to collected/total for this and every later
		// opening.
		firstDisplay=false;
		objectivesDialouge.SetActive(true);
		gamePlayScript.joyStick.GetComponent<JoyStick>().joystickEnabled=false;
		setObjectiveIconsOnDialouge();
	}

	void OnDisable()
	{
		// Removing the handler matters because the event is static and would otherwise keep
		// calling into this component after it is disabled or destroyed, for example when the Game
		// Over scene loads.
		GoatCollisionScript.GoatCollisionWithObjectType_-=goatCollidedWithObjectType;

	}
}
