namespace SlotFramework
{
    /// <summary>
    /// 개발 시 상수로서 사용되는 수치 데이터를 정의한다. 
    /// </summary>
    public class ProjectSetting
    {
        /// <summary>
        /// Always true. There is no setting that turns asset bundles off.
        /// </summary>
        public static bool bUseAssetBundle
        {
            get
            {
                return true;
            }
        }
    }
}
