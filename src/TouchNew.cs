// The player's touch control on the touch receiver object (Org.TouchObj): EasyTouch sends it its
// On_... messages and it passes them to the current Player. A touch makes the player jump and
// smash down (Rozw); a swipe down makes the boat jump (SwipeDol); in the pool a swipe is a swim
// stroke that way (Plyn). Objects that take over the receiver (jetpack, UFO) get the touches
// instead while they are in use.
using UnityEngine;

[System.Serializable]
public class TouchNew : MonoBehaviour
{
	public You Player;

	public virtual void On_TouchStart(Gesture gesture)
	{
		if (Player != null && !Player.JestemWWodzie)
			Player.Rozw();
	}

	public virtual void On_SwipeEnd(Gesture gesture)
	{
		if (Player == null || Org.Pauza)
			return;
		if (Player.JestemWWodzie)
			Player.Plyn(Mathf.Atan2(gesture.swipeVector.y, gesture.swipeVector.x) * Mathf.Rad2Deg);
		else if (gesture.swipe == EasyTouch.SwipeType.Down)
			Player.SwipeDol();
	}
}
