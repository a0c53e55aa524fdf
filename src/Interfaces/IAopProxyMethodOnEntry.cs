namespace NearAop.Interfaces
{
    /// <summary>
    /// 方法入口代理标记
    /// </summary>
    public interface IAopProxyMethodOnEntry : IAop
    {
    }
}
