namespace NearAop.Interfaces
{
    /// <summary>
    /// 容纳代理实例的成员标记
    /// </summary>
    public interface IAopSetProxySource : IAop
    {
    }
}
