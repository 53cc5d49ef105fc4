/*
 * Blanks this camera by zeroing its culling mask while any enabled camera whose tag is in
 * targetTagList has equal or higher depth. The mask captured in OnEnable is restored on any frame
 * with no such camera, and again on disable.
 */
using UnityEngine;
using System.Collections.Generic;

public class CameraAutoHide : MonoBehaviour {

	public List<string> targetTagList = new List<string>(){ "AICamera" };

	Camera _cam;
	int _cullingMask;

	void OnEnable()
	{
		_cam = GetComponent<Camera>();
		// Any mask change made elsewhere while enabled is overwritten by this saved value.
		_cullingMask = _cam.cullingMask;
	}

	void Update()
	{
		bool isAutoHide = false;
		Camera [] cams = Camera.allCameras;
		for (int i = 0; i < cams.Length; i++) {

			Camera c = cams[i];
			if(c == null || !(c.enabled))
				continue;
			if(c == _cam)
				continue;
			if(!targetTagList.Contains(c.tag))
				continue;
			
			if(c.depth >= _cam.depth)
			{
				_cam.cullingMask = 0;
				isAutoHide = true;
				break;
			}
		}
		if (!isAutoHide) {
			_cam.cullingMask = _cullingMask;
		}
	}

	void OnDisable()
	{
		_cam.cullingMask = _cullingMask;
	}
}
