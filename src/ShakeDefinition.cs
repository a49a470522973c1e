/*
 * Editor asset describing one shake: duration, amplitude, frequency, a curve that eases from 1
 * down to 0, and which axes shake.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "NewShake", menuName = "Vo/Shake", order = 20)]
public class ShakeDefinition : ScriptableObject
{
	public float duration = 1f;
	public float amplitude = 1f;
	public float frequency = 1f;
	public AnimationCurve curve = AnimationCurve.EaseInOut(0f, 1f, 1f, 0f);

	public bool shakeHorizontal = true;
	public bool shakeVertical = true;
}
