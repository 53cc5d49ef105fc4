/// <summary>
/// Per-frame handler of UpdateMgr: gets the frame's delta time in seconds.
/// </summary>
public delegate void DlgUpdate(float dt);
