// Stand-in for 2D Toolkit's tk2dAnimatedSprite: a sprite that records the clip it was asked to play.
using UnityEngine;

public class tk2dAnimatedSprite : tk2dSprite
{
	public bool playing;

	// Starts the default clip.
	public void Play()
	{
		playing = true;
	}
}
