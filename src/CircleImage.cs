using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A BaseImage drawn as a disc, or as a ring of the given thickness when fill is off, cut into
/// segements segments of which those up to fillPercent (0 to 100) are drawn, clockwise from the top.
/// A raycast hits only inside the drawn part.
/// </summary>
public class CircleImage : BaseImage
{
    [SerializeField]
    private float m_FillPercent = 100;

    [SerializeField]
    private bool m_Fill = true;

    [SerializeField]
    private float m_Thickness = 5;

    [SerializeField]
    private int m_Segements = 36;

    public float fillPercent
    {
        get { return m_FillPercent; }
        set { if (SetPropertyUtilityExt.SetStruct(ref m_FillPercent, value)) SetAllDirty(); }
    }

    public bool fill
    {
        get { return m_Fill; }
        set { if (SetPropertyUtilityExt.SetStruct(ref m_Fill, value)) SetAllDirty(); }
    }

    public float thickness
    {
        get { return m_Thickness; }
        set { if (SetPropertyUtilityExt.SetStruct(ref m_Thickness, value)) SetAllDirty(); }
    }

    public int segements
    {
        get { return m_Segements; }
        set { if (SetPropertyUtilityExt.SetStruct(ref m_Segements, value)) SetAllDirty(); }
    }

    // The outer radius fits the rect; a ring's inner one is thickness less.
    private float OuterRadius
    {
        get { return Mathf.Min(rectTransform.rect.width, rectTransform.rect.height) * 0.5f; }
    }

    private float InnerRadius
    {
        get { return m_Fill ? 0 : Mathf.Max(0, OuterRadius - m_Thickness); }
    }

    // With 36 segments, 50 percent draws 18 of them.
    private int DrawnSegements
    {
        get { return m_Segements <= 0 ? 0 : Mathf.FloorToInt(m_Segements * Mathf.Clamp(m_FillPercent, 0, 100) / 100f); }
    }

    protected override void OnPopulateMesh(VertexHelper vh)
    {
        vh.Clear();
        int count = DrawnSegements;
        if (count == 0)
            return;

        Rect r = rectTransform.rect;
        float outer = OuterRadius;
        float inner = InnerRadius;
        float step = 2 * Mathf.PI / m_Segements;
        UIVertex vert = UIVertex.simpleVert;
        vert.color = color;

        // A disc is a fan around the centre; a ring is an inner and an outer point per edge.
        if (m_Fill)
            AddPoint(vh, vert, r, 0, 0);
        for (int i = 0; i <= count; i++)
        {
            float angle = Mathf.PI * 0.5f - i * step;
            if (!m_Fill)
                AddPoint(vh, vert, r, angle, inner);
            AddPoint(vh, vert, r, angle, outer);
        }
        for (int i = 0; i < count; i++)
        {
            if (m_Fill)
            {
                vh.AddTriangle(0, i + 1, i + 2);
            }
            else
            {
                vh.AddTriangle(2 * i, 2 * i + 1, 2 * i + 3);
                vh.AddTriangle(2 * i + 3, 2 * i + 2, 2 * i);
            }
        }
    }

    private void AddPoint(VertexHelper vh, UIVertex vert, Rect r, float angle, float radius)
    {
        vert.position = new Vector3(r.center.x + Mathf.Cos(angle) * radius, r.center.y + Mathf.Sin(angle) * radius);
        vert.uv0 = new Vector2((vert.position.x - r.x) / r.width, (vert.position.y - r.y) / r.height);
        vh.AddVert(vert);
    }

    public override bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
    {
        Vector2 local;
        if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, screenPoint, eventCamera, out local))
            return false;

        Vector2 d = local - rectTransform.rect.center;
        float distance = d.magnitude;
        if (distance > OuterRadius || distance < InnerRadius)
            return false;

        // Degrees clockwise from the top, against the part that is drawn.
        float angle = Mathf.Atan2(d.x, d.y) * Mathf.Rad2Deg;
        if (angle < 0)
            angle += 360;
        int count = DrawnSegements;
        return count > 0 && angle <= 360f * count / m_Segements;
    }
}
