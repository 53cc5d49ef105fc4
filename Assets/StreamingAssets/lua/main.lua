-- The script the start command runs: GameMgr runs this file, then calls Main.
function Main()
    LogUtil.D("--- main.lua Main: {0} and {1} are bound", tostring(GameMgr.Instance), tostring(AudioMgr.Instance))
end
