/*
 * Keeps a LineRenderer's points on a list of GameObjects, in edit mode too. Each LateUpdate sizes
 * positionCount to the list length and copies each non-null object's world position by index. Null
 * entries keep whatever position their slot last held.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
[RequireComponent(typeof(LineRenderer))]
public class GoLine : MyMonoTracker {

	public List<GameObject>     gos = new List<GameObject>();     //线的连接点

	private LineRenderer m_Lr;
	private int m_I;

	public LineRenderer Lr
	{
		get { return m_Lr; }
	}
	
	void Start()
	{
		// m_Lr is assigned only here, so ShowLine, HideLine and Lr rely on Start having run.
		m_Lr =  gameObject.GetComponent<LineRenderer>();
	}

	void LateUpdate()
	{
		if(m_Lr.positionCount != gos.Count)
		{
			m_Lr.positionCount = gos.Count;
        }
		
		for(m_I=0;m_I<gos.Count; ++m_I)
		{
			if(gos[m_I]!= null)
				m_Lr.SetPosition(m_I, gos[m_I].transform.position);
		}
	}

	public void ShowLine()
	{
		m_Lr.enabled = true;
	}

	public void HideLine()
	{
		m_Lr.enabled = false;
	}				
	
	void OnDestroy()
	{
		// IMPORTANT unref the renderer, otherwise,
		// ref chaining will cause a lot memory leaks
		m_Lr = null;
		gos.Clear ();
	}
}
