// Stand-in for Standard Assets' MouseLook, written from its callers.
using UnityEngine;

namespace UnityStandardAssets.Characters.FirstPerson
{
	public class MouseLook
	{
		private Vector3 characterRotation, cameraRotation;

		public void Init(Transform character, Transform camera)
		{
			characterRotation = character.eulerAngles;
			cameraRotation = camera.eulerAngles;
		}

		public void LookRotation(Transform character, Transform camera)
		{
			// Unlike Standard Assets, there is no sensitivity scaling or vertical clamp here.
			characterRotation.y += Input.GetAxis("Mouse X");
			cameraRotation.x -= Input.GetAxis("Mouse Y");
			character.eulerAngles = characterRotation;
			camera.eulerAngles = cameraRotation;
		}
	}
}
