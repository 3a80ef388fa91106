using UnityEngine;

/// <summary>
/// Attaching this script to a camera and making it a child of another camera will make this camera only draw within the specified area around the object.
/// </summary>
[RequireComponent(typeof(Camera)), AddComponentMenu("NGUI/UI/Viewport Camera"), ExecuteInEditMode]
public class UIViewport : MonoBehaviour
{
	/// <summary>
	/// Source camera drawing the scene objects.
	/// </summary>
	
	public Camera sourceCamera;
	
	/// <summary>
	/// Top-left and bottom-right corners of the viewport are defined by these points.
	/// </summary>

	public Transform topLeft, bottomRight;

	/// <summary>
	/// Value of 1 will make the camera fit the top to bottom of the viewport.
	/// </summary>

	public float fullSize = 1f;

	Camera mCam;
	
	void Start ()
	{
		mCam = GetComponent<Camera>();
		if (sourceCamera == null) sourceCamera = Camera.main;
	}

	void LateUpdate ()
	{
		if (topLeft != null && bottomRight != null)
		{
			Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);
	
			// Normalized viewport rect: y and height come from the bottom-right corner because
			// screen y grows upward. E.g. on a 1000x500 screen, tl=(100,400) and br=(600,100) give
			// (0.1, 0.2, 0.5, 0.6).
			Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height, (br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);
			// Scales with the rect height, so fullSize 1 with height 0.6 gives orthographicSize
			// 0.6.
			float size = fullSize * rect.height;

			// Writes only on change, so unchanged frames leave the camera untouched.
			if (rect != mCam.rect) mCam.rect = rect;
			if (mCam.orthographicSize != size) mCam.orthographicSize = size;
		}
	}
}
