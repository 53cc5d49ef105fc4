/*
 * A UI graphic that shows a sprite, or an override sprite when one is set, and sizes itself for
 * layout from that sprite's pixel rect. Setting either sprite marks the whole graphic dirty when
 * SetPropertyUtilityExt.SetClass reports a change. The mesh itself comes from the base
 * MaskableGraphic. The serialization callbacks are empty, and the raycast filter accepts every
 * point.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.Sprites;
using UnityEngine.UI;

public class BaseImage : MaskableGraphic, ISerializationCallbackReceiver, ILayoutElement, ICanvasRaycastFilter
{
	
	[FormerlySerializedAs("m_Frame")]
    [SerializeField]
    private Sprite m_Sprite;

    [NonSerialized]
    private Sprite m_OverrideSprite;

    void Update () {
		
	}

    public Sprite sprite
    {
        get { return m_Sprite; }
		set 
		{ 
			if (SetPropertyUtilityExt.SetClass(ref m_Sprite, value))
            	SetAllDirty();
		}
    }

    public Sprite overrideSprite
    {
        // Falls back to the serialized sprite, so every reader of overrideSprite sees the base
        // sprite while no override is set.
        get { return m_OverrideSprite == null ? sprite : m_OverrideSprite; }
        set { if (SetPropertyUtilityExt.SetClass(ref m_OverrideSprite, value)) SetAllDirty(); }
    }


    public override Texture mainTexture
    {
        get
        {
            // With no sprite at all, the graphic renders with the shared white texture.
            return overrideSprite == null ? s_WhiteTexture : overrideSprite.texture;
        }
    }		

    /// <summary>
    /// Ratio of the base sprite's pixels-per-unit to the canvas reference, with each defaulting to
    /// 100 when absent; for example, 200 over 100 gives 2.
    /// </summary>
    public float pixelsPerUnit
    {
        get
        {
            float spritePixelsPerUnit = 100;
            if (sprite)
                spritePixelsPerUnit = sprite.pixelsPerUnit;

            float referencePixelsPerUnit = 100;
            if (canvas)
                referencePixelsPerUnit = canvas.referencePixelsPerUnit;

            return spritePixelsPerUnit / referencePixelsPerUnit;
        }
    }

    protected override void OnPopulateMesh(VertexHelper vh)
    {
		base.OnPopulateMesh(vh);
    }

    public void OnAfterDeserialize()
    {
    }

    public void OnBeforeSerialize()
    {
    }

    public virtual void CalculateLayoutInputHorizontal() { }

    public virtual void CalculateLayoutInputVertical() { }

    public virtual float minWidth { get { return 0; } }
    /// <summary>
    /// See ILayoutElement.preferredWidth.
    /// </summary>
    public virtual float preferredWidth
    {
        get
        {
            if (overrideSprite == null)
                return 0;
            // Source pixels scaled by pixelsPerUnit; a 256-pixel-wide override at a ratio of 2
            // prefers a width of 128.
            return overrideSprite.rect.size.x / pixelsPerUnit;
        }
    }
    /// <summary>
    /// See ILayoutElement.flexibleWidth.
    /// </summary>
    public virtual float flexibleWidth { get { return -1; } }

    /// <summary>
    /// See ILayoutElement.minHeight.
    /// </summary>
    public virtual float minHeight { get { return 0; } }

    /// <summary>
    /// See ILayoutElement.preferredHeight.
    /// </summary>
    public virtual float preferredHeight
    {
        get
        {
            if (overrideSprite == null)
                return 0;
            return overrideSprite.rect.size.y / pixelsPerUnit;
        }
    }
    /// <summary>
    /// See ILayoutElement.flexibleHeight.
    /// </summary>
    public virtual float flexibleHeight { get { return -1; } }

    /// <summary>
    /// See ILayoutElement.layoutPriority.
    /// </summary>
    public virtual int layoutPriority { get { return 0; } }

    /// <summary>
    /// See ICanvasRaycastFilter.IsRaycastLocationValid
    /// </summary>
    public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
    {
        // No per-pixel test is made, so the whole rect counts as hit.
        return true;
    }
}
