using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Serialization;
using DG.Tweening;

public class AnimTabButton : TabButton {
	
	[SerializeField]
	protected AnimBase _anim,_anim1;
    bool _isSelected = false;
    /// <summary>
    /// Initializes this instance of the TabButton class
    /// </summary>
    public override void Initialize(TabGroup tabGroup, int index)
    {
        base.Initialize(tabGroup, index);
    }

    /// <summary>
    /// Called when the object has been selected
    /// </summary>
    public override void OnSelect(int index)
    {
		bool select = (index == _index);
		// Tweens play only when the selection state changes, so a repeated OnSelect does not
		// restart them.
		if (_isSelected != select) {
			_isSelected = select;
			if(select){
				if(_anim != null)
					_anim.GetTween().PlayForward();
				if(_anim1 != null)
					_anim1.GetTween().PlayForward();
			}else{
				if(_anim != null)
					_anim.GetTween().PlayBackwards();
				if(_anim1 != null)
					_anim1.GetTween().PlayBackwards();
			}
		}
		// Runs on every call; the selected tab's button cannot be clicked again.
		button.enabled = !select;


    }
}
