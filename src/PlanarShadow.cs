/*
 * Feeds its world position and projection direction into its renderer's material instance as
 * _WorldPos and _ShadowProjDir every frame, in edit mode too.
 */
using UnityEngine;

[ExecuteInEditMode]
public class PlanarShadow : MonoBehaviour {

	public Vector3 projdir = Vector3.forward;
	public Renderer renderer;

	private Material mat;

	void Awake()
	{
		LogUtil.A(renderer != null, "--- 没有赋值meshrender");
		mat = renderer.material;
	}

	void Update () {
		mat.SetVector("_WorldPos", transform.position);
		mat.SetVector("_ShadowProjDir", projdir);
	}
}
