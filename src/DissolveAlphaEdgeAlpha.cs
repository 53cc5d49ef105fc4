/*
 * Copies the public fields every frame into the same-named shader properties of the graphic's
 * material, so changes made in the inspector or by script show at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class DissolveAlphaEdgeAlpha : MonoBehaviour {

	public float _LimitValue;
	public Color _Color = Color.white;
	public Color _EdgeColor = Color.white;
	public float _EdgeWidth;
	public float _EdgeAlphaPower;
	public float _BrightFactor = 1.0f;
	Material _mat;
	void Start () {
		MaskableGraphic graph = GetComponent<MaskableGraphic>();
		_mat = graph.material;
	}

	void Update () {
		// Nothing is set before Start has cached the material.
		if(_mat != null)
		{
			_mat.SetFloat("_LimitValue", _LimitValue);
			_mat.SetColor("_Color", _Color);
			_mat.SetColor("_EdgeColor", _EdgeColor);
			_mat.SetFloat("_EdgeWidth", _EdgeWidth);
			_mat.SetFloat("_EdgeAlphaPower", _EdgeAlphaPower);
			_mat.SetFloat("_BrightFactor", _BrightFactor);
		}
	}
}
