using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A button of a TabGroup: a click selects its index in the group.
/// </summary>
[RequireComponent(typeof(Button))]
public class TabButton : MonoBehaviour {

	protected TabGroup _tabGroup;
	protected int _index;
	protected Button button;

	/// <summary>
	/// Called once by the group with this button's index
	/// </summary>
	public virtual void Initialize(TabGroup tabGroup, int index)
	{
		_tabGroup = tabGroup;
		_index = index;
		button = GetComponent<Button>();
		button.onClick.AddListener(OnClick);
	}

	/// <summary>
	/// Called on every button of the group when an index is selected
	/// </summary>
	public virtual void OnSelect(int index)
	{
		// The selected tab's button cannot be clicked again.
		button.enabled = (index != _index);
	}

	void OnClick()
	{
		_tabGroup.Select(_index);
	}
}
