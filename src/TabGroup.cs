using UnityEngine;

/// <summary>
/// A group of tab buttons, its children in order: the first is selected on start.
/// </summary>
public class TabGroup : MonoBehaviour {

	private TabButton[] _buttons = new TabButton[0];

	void Start()
	{
		_buttons = GetComponentsInChildren<TabButton>(true);
		for (int i = 0; i < _buttons.Length; i++)
		{
			_buttons[i].Initialize(this, i);
		}
		Select(0);
	}

	/// <summary>
	/// Selects the tab at index: every button hears of it
	/// </summary>
	public void Select(int index)
	{
		for (int i = 0; i < _buttons.Length; i++)
		{
			_buttons[i].OnSelect(index);
		}
	}
}
