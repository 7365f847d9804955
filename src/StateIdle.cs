/*
 * A random 10 to 30 second countdown returns 2, and drags that start on layer-10 colliders return
 * 12, 14 or 15. A press records the start point and flags the activator hit; the release compares
 * positions and either returns a result or clears every flag. Otherwise Update returns its own id.
 */
using UnityEngine;

public class StateIdle : BasicState {
    private const float TIME_BEFORE_ACTION = 7;
    float beforeAction;

    Vector3 OldMouse;

    bool itchClicked = false;
    bool leftSlapClicked = false;
    bool rightSlapClicked = false;
	public StateIdle(Zombie target, int id) :
		base(target, id)
	{
        Debug.Log("tyt");
        beforeAction = Random.Range(10f, 30f);

        MusicController.Instance.StopPlaying();
        // Resets target's local position whenever this state is built.
        target.transform.localPosition = Vector3.zero;
	}

	public override int Update()
	{
        if (beforeAction <= 0) {
            return 2;
        }
        else {
            beforeAction -= Time.deltaTime;
        }
        RaycastHit hit;
        // Mask 1 << 10 limits the ray, up to 1000 units, to layer 10.
        if (Input.GetMouseButtonDown(0) && Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, 1000, 1 << 10))
        {
            Debug.Log(hit.transform.name);
            if (hit.transform.name == "ItchActivator") {
                OldMouse = Input.mousePosition;
                itchClicked = true;
            }
            if (hit.transform.name == "LeftSlapActivator")
            {
                OldMouse = Input.mousePosition;
                leftSlapClicked = true;
                
            }
            if (hit.transform.name == "RightSlapActivator")
            {
                OldMouse = Input.mousePosition;
                rightSlapClicked = true;
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            if (itchClicked && Vector3.Distance(OldMouse, Input.mousePosition) > 20) {
                itchClicked = false;
                return 12;
            }
            if (leftSlapClicked) {
                // True when the pointer moved right by over 20 px: pressed at x=100, released at
                // 130 gives -30.
                if(OldMouse.x- Input.mousePosition.x < -20)
                {
                    Debug.Log("left");
                    leftSlapClicked = false;
                    return 14;
                }
            }
            if (rightSlapClicked)
            {
                // Pressed at x=100, released at 70 gives 30, a leftward drag.
                if (OldMouse.x - Input.mousePosition.x > 20)
                {
                    Debug.Log("right");
                    rightSlapClicked = false;
                    return 15;
                }
            }
            // A release ends the gesture, whatever it gave.
            itchClicked = leftSlapClicked = rightSlapClicked = false;
        }
         
		return id;
		
	}
}
