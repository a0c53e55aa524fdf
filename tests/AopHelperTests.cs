/*
 * Tests the run-time helpers that woven code calls: giving a proxy its source object, raising
 * change events from a setter, and checked casts. Each failure case is checked for its exception
 * type and for the member path or type name carried in its message.
 */
namespace NearAop.Tests
{
    using NearAop.Interfaces;
    using System;
    using Xunit;

    /// <summary>
    /// The run-time helpers that woven code calls.
    /// </summary>
    public class AopHelperTests
    {
        [Fact]
        public void ProxyGetsItsSource()
        {
            var sample = new Sample();
            var proxy = new SampleProxy();
            AopHelper.SetProxySourceData(proxy, sample, "Sample.Proxy");
            // The proxy ends up holding the very same sample object.
            Assert.Same(sample, proxy.SourceData);

            // A target that is not a proxy fails, and the message carries the bracketed path and
            // names SetProxySourceAttribute.
            var error = Assert.Throws<InvalidCastException>(
                () => AopHelper.SetProxySourceData(new object(), sample, "Sample.Proxy"));
            Assert.Contains("[Sample.Proxy]", error.Message);
            Assert.Contains(nameof(SetProxySourceAttribute), error.Message);
        }

        [Fact]
        public void SetterRaisesOnlyOnChange()
        {
            var sample = new Sample();
            // null to null is no change; then "a", "a" again, and back to null give two real
            // changes, so exactly two "Name" entries are expected.
            sample.Name = null;
            sample.Name = "a";
            sample.Name = "a";
            sample.Name = null;
            Assert.Equal(new[] { "Name", "Name" }, sample.Raised);

            // On a SampleProxy, raising fails with NotImplementedException naming its full type
            // name.
            var error = Assert.Throws<NotImplementedException>(
                () => AopHelper.RaiseEventPropertyChanged(new SampleProxy(), "Name"));
            Assert.Contains(typeof(SampleProxy).FullName!, error.Message);
        }

        [Fact]
        public void CastsGiveTheValueOrThePath()
        {
            object proxy = new SampleProxy();
            // A passing value comes back as the same reference from both helpers.
            Assert.Same(proxy, AopHelper.CastType<IAopHandlerProxy>("a.b", proxy));
            Assert.Same(proxy, AopHelper.TestNull<SampleProxy>("a.b", proxy));

            // The message starts with the path plus "is empty" and names the calling test method
            // rather than AopHelper.
            var nullError = Assert.Throws<NullReferenceException>(() => AopHelper.TestNull<SampleProxy>("a.b", null!));
            Assert.StartsWith("a.b is empty", nullError.Message);
            Assert.Contains(nameof(CastsGiveTheValueOrThePath), nullError.Message);
            Assert.DoesNotContain(typeof(AopHelper).FullName!, nullError.Message);
            // CastType rejects null with the same exception type as TestNull.
            Assert.Throws<NullReferenceException>(() => AopHelper.CastType<Sample>("a.b", null!));

            // A value of the wrong type gives a message of the form "[path] not is [full type
            // name]".
            var castError = Assert.Throws<InvalidCastException>(() => AopHelper.CastType<Sample>("a.b", proxy));
            Assert.StartsWith($"[a.b] not is [{typeof(Sample).FullName}]", castError.Message);
        }
    }
}
