namespace NearAop.Interfaces
{
    /// <summary>
    /// 方法退出代理标记
    /// </summary>
    public interface IAopProxyMethodOnExit : IAop
    {
    }
}
