// Stand-in for NGUI's UISlider (2.x names): a progress bar holding its value, kept between 0 and 1.
using UnityEngine;

public class UISlider : MonoBehaviour
{
	float value = 1f;

	public float sliderValue
	{
		get { return value; }
		set { this.value = Mathf.Clamp01(value); }
	}
}
