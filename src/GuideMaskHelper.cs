using UnityEngine;
using UnityEngine.UI;

public class GuideMaskHelper : MonoBehaviour
{
    Transform _target;
    Vector2 _refRes = Vector2.zero;
    Vector3 _tarPos = Vector3.zero;
    RectTransform _topRect;
    RectTransform _buttomRect;
    RectTransform _leftRect;
    RectTransform _rightRect;
    RectTransform _clickRect;
    Camera _uiCam;
    Transform _finger;
    RectTransform _guideCanRect;
    Vector2 _offsetPos = Vector2.zero;
    Vector2 _offsetSize = Vector2.zero;

    /// <summary>
    /// SetArgs and SetMasks must be called before SetTarget, because every field below is used
    /// without a null check.
    /// </summary>
    void LateUpdate()
    {
        if (null == _target)
        {
            return;
        }

        //computer anchorPos
        _tarPos = _target.position;
        Vector3 screenPos = _uiCam.WorldToScreenPoint(_tarPos);
        RectTransform targetRect = _target.GetComponent<RectTransform>();
        // Converts screen pixels into the canvas's own size, which the CanvasScaler sets from its
        // reference resolution and the screen. For example, x 960 on a 1920 wide screen with a
        // canvas 1280 wide gives 640.
        Vector2 canSize = _guideCanRect.rect.size;
        float x = canSize.x * screenPos.x / Screen.width;
        float y = canSize.y * screenPos.y / Screen.height;
        Vector2 pos = new Vector2(Mathf.Ceil(x),Mathf.Ceil(y)) + _offsetPos;
        // Uses the target's own rect size without screen scaling, plus the extra padding from
        // SetOffset.
        Vector2 size = new Vector2(Mathf.Ceil(targetRect.rect.width), Mathf.Ceil(targetRect.rect.height)) + _offsetSize;
        _clickRect.anchoredPosition = pos;
        _clickRect.sizeDelta = size;
        //computer scale
        float lWidth = pos.x - size.x / 2;
        float rWidth = canSize.x - (pos.x + size.x/2);
        float topHeight = canSize.y - (pos.y + size.y/2);
        float buttomHeight = pos.y - size.y / 2;
        _topRect.sizeDelta = new Vector2(0, topHeight);
        _buttomRect.sizeDelta = new Vector2(0, buttomHeight);
        _leftRect.sizeDelta = new Vector2(lWidth, size.y);        
        _rightRect.sizeDelta = new Vector2(rWidth, size.y);
        _leftRect.anchoredPosition = new Vector2(0,pos.y);
        _rightRect.anchoredPosition = new Vector2(0, pos.y);
        //computer finger pos  
        _finger.localPosition = new Vector3(pos.x - canSize.x/2, pos.y - canSize.y/2, 1);
    }

    ///
    /// set target
    ///
    public void SetTarget(Transform t)
    {
        _target = t;
    }

    /// <summary>
    /// set offset
    /// </summary>
    /// <param name="posX"></param>
    /// <param name="posY"></param>
    /// <param name="sizeX"></param>
    /// <param name="sizeY"></param>
    public void SetOffset(float posX, float posY, float sizeX, float sizeY)
    {
        _offsetPos.x = posX;
        _offsetPos.y = posY;
        _offsetSize.x = sizeX;
        _offsetSize.y = sizeY;
    }
    
    ///
    /// set args
    ///
    public void SetArgs(Camera uiCam, Transform finger, RectTransform guideCanRect)
    {
        _uiCam = uiCam;
        _finger = finger;
        _guideCanRect = guideCanRect;

        // guideCanRect must carry a CanvasScaler. LateUpdate works in the canvas's own size,
        // which that scaler sets from its reference resolution and the screen.
        CanvasScaler scaler = guideCanRect.GetComponent<CanvasScaler>();
        _refRes.x = scaler.referenceResolution.x;
        _refRes.y = scaler.referenceResolution.y;
    }

    ///
    /// 设置四个遮罩
    /// 
    public void SetMasks(RectTransform top, RectTransform buttom, RectTransform left, RectTransform right, RectTransform click)
    {
        _topRect = top;
        _buttomRect = buttom;
        _leftRect = left;
        _rightRect = right;
        _clickRect = click;
    }
}
