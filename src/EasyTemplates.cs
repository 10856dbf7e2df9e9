/*
 * Three empty MonoBehaviour components with only default constructors and no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class J_EasyButtonTemplate : MonoBehaviour
{
	public J_EasyButtonTemplate()
	{
	}
}

[System.Serializable]
public class J_EasyJoystickTemplate : MonoBehaviour
{
	public J_EasyJoystickTemplate()
	{
	}
}

[System.Serializable]
public class J_EasyTouchTemplate : MonoBehaviour
{
	public J_EasyTouchTemplate()
	{
	}
}
