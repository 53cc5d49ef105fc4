/*
 * Lazily created singleton that reads the dirty-word table on its first request and caches it.
 */
using dataconfig;

public class ResBinData {
    private static ResBinData s_instance = null;
    public static ResBinData Instance {
        get {
            if (s_instance == null) {
                s_instance = new ResBinData();
            }
            return s_instance;
        }
    }

    public void Clean() {
        // Clean drops only the singleton, so an instance still held keeps its table, whereas
        // CleanAll clears both.
        s_instance = null;
    }

    private T SimpleRead<T>(string fileName) {
        return ProtobufDataConfig.ProtobufDataConfigMgr.ReadOneDataConfig<T>(fileName);
    }

    #region 屏蔽字表
    private DirtyConfArray m_dirtyConfigArray = null;
    private void LoadDirtyConfigInfo() {
        // A null result leaves the field null, so the next request reads the file again.
        if (m_dirtyConfigArray == null) {
            m_dirtyConfigArray = this.SimpleRead<DirtyConfArray>("cfg_DirtyConf.bytes");
        }
    }
    public DirtyConfArray GetDirtyConfigArray() {
        LoadDirtyConfigInfo();
        return m_dirtyConfigArray;
    }
    #endregion

    public void CleanAll() {
        m_dirtyConfigArray = null;
        s_instance = null;
    }

}
