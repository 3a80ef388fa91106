// Stand-in for the texture-scrolling effect: while enabled it moves its texture offset along with
// the clock. Nothing is drawn, so the offset is all there is to it.
using UnityEngine;

public class ScrollingUVs : MonoBehaviour
{
	public float speed = 1f;
	public float offset;

	void LateUpdate()
	{
		offset += speed * Time.deltaTime;
	}
}
