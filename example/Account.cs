/*
 * Account keeps a Name whose setter raises PropertyChanged when the value changes. Its attributes
 * tie Name and Deposit to AccountProxy entry and exit handling, and it holds an AccountProxy
 * marked as that proxy's source. The setter routes through AopHelper: a comparing delegate and an
 * action delegate are handed to TestRun, and the action stores the value and asks AopHelper to
 * raise the event.
 */
namespace NearAop.Example
{
    using NearAop.Interfaces;
    using System.ComponentModel;

    /// <summary>
    /// 示例类:带Aop特性的账户
    /// </summary>
    [AddProxyInterface(typeof(AccountProxy))]
    [AddNotifyPropertyChanged]
    public class Account : IAopHandlerNotifyPropertyChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Name; it starts as null, and the setter compares each new value
        /// against it.
        /// </summary>
        private string? name;

        /// <inheritdoc/>
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Gets or sets the 名字,只在值改变时触发事件
        /// </summary>
        [AddProxyProperty(typeof(AccountProxy))]
        public string? Name
        {
            get => name;
            // The first delegate reports whether the stored and incoming values differ, and
            // TestRun is given the storing action to run on that result.
            set => AopHelper.TestRun(
                () => !AopHelper.TestEquals(name, value),
                () =>
                {
                    // The field is assigned before the event is raised, so handlers that read
                    // Name, as the one in Program does, see the new value.
                    name = value;
                    // The Account itself is passed as sender. RaiseEvent below is the only place
                    // in this class that invokes PropertyChanged.
                    AopHelper.RaiseEventPropertyChanged(this, nameof(Name));
                });
        }

        /// <summary>
        /// Gets or sets the 代理实例
        /// </summary>
        [SetProxySource(typeof(AccountProxy))]
        [SetCancelAop]
        public AccountProxy Proxy { get; set; } = new AccountProxy();

        /// <summary>
        /// 存款
        /// </summary>
        /// <param name="amount">金额</param>
        /// <param name="note">备注</param>
        [AddProxyMethodEntry(typeof(AccountProxy), IsUpdateValue = true)]
        [AddProxyMethodExit(typeof(AccountProxy), HandlerName = "OnDeposited")]
        public void Deposit(decimal amount, string note)
        {
        }

        /// <inheritdoc/>
        public void RaiseEvent(object sender, string propertyName)
            => PropertyChanged?.Invoke(sender, new PropertyChangedEventArgs(propertyName));
    }
}
