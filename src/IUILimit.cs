namespace SmokeControl
{
    /// <summary>
    /// 系统页面接口
    /// </summary>
    public interface IUILimit
    {
        /// <summary>
        /// 参数更新：把模型的参数显示到页面
        /// </summary>
        void ParameterUpdata();

        /// <summary>
        /// 参数写进：把页面的参数写入模型
        /// </summary>
        void ParameterWrite();

        /// <summary>
        /// 结果显示
        /// </summary>
        void ResultUpdata();
    }
}
