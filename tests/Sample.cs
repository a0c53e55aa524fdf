namespace NearAop.Tests
{
    using NearAop.Interfaces;
    using System.Collections.Generic;

    /// <summary>
    /// A caller's class carrying the aspects, with a setter as woven code writes it.
    /// </summary>
    [AddProxyMethod(typeof(SampleProxy), HandlerName = "OnCall", IsUpdateValue = true)]
    [AddProxyMethodEntry(typeof(SampleProxy))]
    [AddProxyMethodExit(typeof(SampleProxy), IsSetValueOnExit = true)]
    [AddProxyInterface(typeof(SampleProxy), typeof(SampleBase))]
    [SetCancelAop]
    public class Sample : SampleBase, IAopHandlerNotifyPropertyChanged
    {
        private string? name;

        /// <summary>
        /// Gets the names raised through <see cref="RaiseEvent"/>.
        /// </summary>
        public List<string> Raised { get; } = new List<string>();

        /// <summary>
        /// Gets or sets the name; raises only on a change.
        /// </summary>
        [AddProxyProperty(typeof(SampleProxy), IsTestEquals = false)]
        [AddProxyPropertyGet]
        [AddProxyPropertySet(typeof(Sample))]
        [SetCancelAop(typeof(AddProxyPropertyAttribute))]
        [SetCancelObfuscated]
        public string? Name
        {
            get => name;
            set => AopHelper.TestRun(
                () => !AopHelper.TestEquals(name, value),
                () =>
                {
                    name = value;
                    AopHelper.RaiseEventPropertyChanged(this, nameof(Name));
                });
        }

        /// <summary>
        /// Gets or sets the proxy.
        /// </summary>
        [SetProxySource(typeof(SampleProxy))]
        public SampleProxy? Proxy { get; set; }

        /// <inheritdoc/>
        public override int Run(int count) => count + 1;

        /// <summary>
        /// An overload of <see cref="Add(int)"/>.
        /// </summary>
        /// <param name="amount">amount</param>
        /// <param name="note">note</param>
        /// <returns>the amount</returns>
        public static int Add(int amount, string note) => amount;

        /// <summary>
        /// An overload of <see cref="Add(int, string)"/>.
        /// </summary>
        /// <param name="amount">amount</param>
        public void Add(int amount)
        {
        }

        /// <inheritdoc/>
        public void RaiseEvent(object sender, string propertyName) => Raised.Add(propertyName);
    }
}
