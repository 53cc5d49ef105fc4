/// <summary>
/// Called when a level has been changed to: gets the level's name and returns the routine to run,
/// or null.
/// </summary>
public delegate System.Collections.IEnumerator DlgLevelChange(string levelName);
