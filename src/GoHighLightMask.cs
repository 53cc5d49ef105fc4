/*
 * A full-rect overlay with a rectangular hole around a 3D target, used to highlight it. Update
 * projects the target's world position through mainCamera to the screen, then through uiCamera
 * into this rect's local space as _targetCenter, and rebuilds _targetRect from targetSize.
 * OnPopulateMesh draws four quads around the hole. The raycast filter blocks input everywhere
 * except inside _targetRect, so only the highlighted spot passes clicks through. _isValid gates
 * drawing and turns false when a camera or the target is missing or inactive.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class GoHighLightMask : Graphic,ICanvasRaycastFilter
{
    public Camera mainCamera;          //3d相机
    public Camera uiCamera;            //ui相机

    public Transform targetTransform;  //指引3d目标
    public Vector2   targetSize=Vector2.zero;   //大小
    private Vector2 _targetCenter = Vector2.zero;   //指引3d目标转换到当前坐标系下中心
    /// <summary>
    /// Last seen world position and size, compared each frame to detect when the hole must move.
    /// </summary>
    private Vector3 _targetPosition = Vector3.zero;      
    private Vector2 _targetSizeTmp = Vector2.zero;      
    private Rect _targetRect = new Rect(0,0,0,0);              //目标区域

    /// <summary>
    /// Scratch point shared by both hit tests.
    /// </summary>
    private Vector2 _localRaycastPos = Vector2.zero;    //射线转换后的临时量

    private UnityEvent _onTargetRectChange;  		//目标区域改变时调用的回调

    private bool _isValid;  //是否有效
	

    // Update is called once per frame
	void Update () 
    {
        if (uiCamera==null || uiCamera.gameObject==null || mainCamera==null || mainCamera.gameObject==null   ||targetTransform==null ||targetTransform.gameObject==null || !targetTransform.gameObject.activeInHierarchy)
        {
            // Flips validity and dirties only on the transition, so the empty mesh is rebuilt once
            // rather than every frame.
            if (_isValid)
            {
                _isValid = false;
                SetAllDirty();
            }
            return;
        }

        if (!_isValid)
        {
            _isValid = true;
            SetAllDirty();
        }

        //目标坐标位置改变, 重设目标区域 .目标大小改变
        if (_targetPosition!=targetTransform.position || _targetSizeTmp!=targetSize)
        {
            // Only a change in the target's world position or in targetSize triggers reprojection;
            // a moving camera alone does not.
            _targetPosition = targetTransform.position;

            RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform,
                RectTransformUtility.WorldToScreenPoint(mainCamera, targetTransform.position), 
                uiCamera,out _targetCenter);

            _targetSizeTmp = targetSize;
            ResetTargetRect();
            SetAllDirty();
            
        }
	}

    /// <summary>
    ///  返回点击位置是否有效
    /// </summary>
    /// <param name="sp">当前点击传递点( 全局屏幕空间坐标)</param>
    /// <param name="eventCamera"></param>
    /// <returns></returns>
    public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
    {

        // Without a UI camera no point hits this graphic, so the whole mask lets clicks through.
        if (uiCamera == null || uiCamera.gameObject == null)
        {
            return false;
        }
        RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform,
                    sp, uiCamera, out _localRaycastPos);

        // True outside the hole means this graphic catches the click; inside the hole it reports
        // no hit, so the event reaches whatever lies beneath.
        return !_targetRect.Contains(new Vector3(_localRaycastPos.x, _localRaycastPos.y, 0));          
    }


    protected override void OnPopulateMesh(VertexHelper vh)
    {
        // Cleared first, so an invalid state renders nothing.
        vh.Clear();

        if (!_isValid)
        {
            return;
        }

        // Left, bottom, right and top of this rect in local space from the pivot; a 200x100 rect
        // with pivot 0.5 gives (-100,-50,100,50).
        Vector4 rect = new Vector4(-rectTransform.pivot.x * rectTransform.rect.width, -rectTransform.pivot.y*rectTransform.rect.height,
                                   (1-rectTransform.pivot.x) * rectTransform.rect.width , (1-rectTransform.pivot.y) * rectTransform.rect.height); //遮罩的大小
        // Hole edges as left, bottom, right and top around _targetCenter, matching
        // ResetTargetRect.
        Vector4 targetRect = new Vector4(_targetCenter.x - targetSize.x/2, _targetCenter.y - targetSize.y/2, _targetCenter.x + targetSize.x*0.5f,_targetCenter.y + targetSize.y*0.5f); //目标的大小
        UIVertex vert = UIVertex.simpleVert;
        //左下
        vert.position = new Vector2(rect.x,rect.y);
        vert.color = color;
        vh.AddVert(vert);

        //左上
        vert.position = new Vector2(rect.x,rect.w);
        vert.color = color;
        vh.AddVert(vert);

        //右上
        vert.position = new Vector2(targetRect.x,rect.w);
        vert.color = color;
        vh.AddVert(vert);

        //右下
        vert.position = new Vector2(targetRect.x,rect.y);
        vert.color = color;
        vh.AddVert(vert);

        //右下
        vert.position = new Vector2(targetRect.x,targetRect.w);
        vert.color = color;
        vh.AddVert(vert);

        //右上
        vert.position = new Vector2(targetRect.x,rect.w);
        vert.color = color;
        vh.AddVert(vert);

        //左上
        vert.position = new Vector2(targetRect.z,rect.w);
        vert.color = color;
        vh.AddVert(vert);

        //左下
        vert.position =new Vector2(targetRect.z,targetRect.w);
        vert.color = color;
        vh.AddVert(vert);

        //左下
        vert.position = new Vector2(targetRect.z,rect.y);
        vert.color = color;
        vh.AddVert(vert);

        //左上
        vert.position = new Vector2(targetRect.z,rect.w);
        vert.color = color;
        vh.AddVert(vert);

        //右上
        vert.position = new Vector2(rect.z,rect.w);
        vert.color = color;
        vh.AddVert(vert);

        //右下
        vert.position = new Vector2(rect.z,rect.y);
        vert.color = color;
        vh.AddVert(vert);

        //右下
        vert.position = new Vector2(targetRect.x,rect.y);
        vert.color = color;
        vh.AddVert(vert);

        //左下
        vert.position = new Vector2(targetRect.x,targetRect.y);
        vert.color = color;
        vh.AddVert(vert);

        //右下
        vert.position = new Vector2(targetRect.z,targetRect.y);
        vert.color = color;
        vh.AddVert(vert);

        //右上
        vert.position =new Vector2(targetRect.z,rect.y);
        vert.color = color;
        vh.AddVert(vert);

        // Two triangles per group of four vertices close each quad; the hole is simply left
        // uncovered.
        vh.AddTriangle(0, 1, 2);
        vh.AddTriangle(2, 3, 0);
                         
        vh.AddTriangle(4, 5, 6);
        vh.AddTriangle(6, 7, 4);

        vh.AddTriangle(8, 9, 10);
        vh.AddTriangle(10, 11, 8);

        vh.AddTriangle(12, 13, 14);
        vh.AddTriangle(14, 15, 12);
    }

    //target的位置改变时重设目标区域
    private void ResetTargetRect()
    {
        // Center minus half size; center (10,20) with size (100,60) gives x -40, y -10, width 100
        // and height 60.
        _targetRect.x = _targetCenter.x - targetSize.x/2;
        _targetRect.y = _targetCenter.y - targetSize.y/2;
        _targetRect.width =  targetSize.x;
        _targetRect.height = targetSize.y;

        if (_onTargetRectChange != null)
        {
            _onTargetRectChange.Invoke();
        }

    }

    /// <summary>
    ///  设置对准目标点. 目标不能为空
    /// </summary>
    /// <param name="targetTransform">3d 对准目标</param>
    /// <param name="onTargetRectChange">目标区域改变时回调</param>
    public  void SetTargetTransform(Transform targetTransform,Vector2 size, UnityAction onTargetRectChange=null)
    {        
        // Target and size are stored before the checks, so Update can still pick them up once the
        // cameras exist.
        this.targetTransform = targetTransform;
        this.targetSize = size;


        if (uiCamera==null || uiCamera.gameObject==null || mainCamera==null || mainCamera.gameObject==null   ||targetTransform==null ||targetTransform.gameObject==null)
        {
            return;
        }


        if (onTargetRectChange != null)
        {
            if (_onTargetRectChange == null)
            {
                _onTargetRectChange = new UnityEvent();
            }
            // A non-null callback replaces all earlier listeners; passing null keeps the previous
            // one.
            _onTargetRectChange.RemoveAllListeners();
            _onTargetRectChange.AddListener(onTargetRectChange);
        }


        if (targetTransform.gameObject.activeInHierarchy)
        {
            // Projects immediately so GetTargetRect is current before the next Update.
            // _targetPosition is not set here, so Update usually reprojects again and invokes the
            // callback a second time.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform,
                RectTransformUtility.WorldToScreenPoint(mainCamera, this.targetTransform.position), 
                uiCamera,out _targetCenter);
            ResetTargetRect();
        }

        
    }

	//把target设为空
	public  void ClearTargetTransform()
	{        
		this.targetTransform = null;
        // Parks the hole far away, so points on the panel test as outside it; the callback is not
        // invoked.
        _targetRect = new Rect(-9999,-9999,10,10);
	}

    /// <summary>
    /// 当前目标区域
    /// </summary>
    /// <returns></returns>
    public Rect GetTargetRect()
    {
        return _targetRect;
    }
	

    /// <summary>
    /// 点击位置坐标是否在目标范围内
    /// </summary>
    /// <param name="sp"></param>
    /// <returns></returns>
    public bool IsTargetRectContainsScreenPoint(Vector2 sp)
    {
        if (uiCamera == null || uiCamera.gameObject == null)
        {
            return false;
        }

        RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform,
                    sp, uiCamera, out _localRaycastPos);

        // The inverse of the raycast filter while uiCamera exists; without uiCamera both return
        // false.
        if (_targetRect.Contains(new Vector3(_localRaycastPos.x, _localRaycastPos.y, 0)))
        {
            return true;
        }
          
        return false;
    }

    public void SetColor(Color color)
    {
        this.color = color;
    }

}
