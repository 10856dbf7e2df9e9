// The second player system's scene (Organizer, PlayerMoj), built when the start is asked for it.
using UnityEngine;

public static partial class Scena
{
	static void BuildOrganizer ()
	{
		Obj ("Organizer", null, typeof (Organizer));
	}
}
