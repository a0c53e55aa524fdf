/*
 * Reads the aspect attributes on Sample back through reflection, grouped by the marker interfaces
 * that a weaver looks for, and checks their settings. One attribute can count under several
 * interfaces, so every count here depends both on interface membership and on what Sample
 * declares. Cancel markers, and the name lookup of ReflectionNameAttribute, are checked too.
 */
namespace NearAop.Tests
{
    using NearAop.Attributes;
    using NearAop.Interfaces;
    using NearAop.Obfuscateds;
    using System;
    using System.Linq;
    using System.Reflection;
    using Xunit;

    /// <summary>
    /// The aspect attributes read back as a weaver reads them.
    /// </summary>
    public class AspectTests
    {
        /// <summary>
        /// Returns every attribute on the member, inherited ones included, that implements T, in
        /// reflection's order; callers sort or use Single before comparing.
        /// </summary>
        private static T[] Aspects<T>(MemberInfo member) => member.GetCustomAttributes(true).OfType<T>().ToArray();

        /// <summary>
        /// Looked up again on every read.
        /// </summary>
        private static PropertyInfo NameProperty => typeof(Sample).GetProperty(nameof(Sample.Name))!;

        [Fact]
        public void MethodAspectsAreFoundByKind()
        {
            var entries = Aspects<IAopProxyMethodOnEntry>(typeof(Sample));
            var exits = Aspects<IAopProxyMethodOnExit>(typeof(Sample));
            // AddProxyMethodAttribute counts as both entry and exit, so each lookup finds two.
            // Sorting by name keeps the comparison independent of reflection order.
            Assert.Equal(
                new[] { typeof(AddProxyMethodAttribute), typeof(AddProxyMethodEntryAttribute) },
                entries.Select(x => x.GetType()).OrderBy(x => x.Name));
            Assert.Equal(
                new[] { typeof(AddProxyMethodAttribute), typeof(AddProxyMethodExitAttribute) },
                exits.Select(x => x.GetType()).OrderBy(x => x.Name));

            var both = entries.OfType<AddProxyMethodAttribute>().Single();
            Assert.Equal(typeof(SampleProxy), both.ProxyType);
            Assert.Equal("OnCall", both.HandlerName);
            Assert.True(both.IsUpdateValue);
            // The combined attribute has IsUpdateValue set and both other flags off, while the
            // exit-only one reports IsSetValueOnExit true.
            Assert.False(both.IsSetValueOnExit);
            Assert.False(both.IsAllEnabled);
            Assert.True(exits.OfType<AddProxyMethodExitAttribute>().Single().IsSetValueOnExit);
            // Five fits the three method aspects plus the interface proxy and the cancel marker
            // read below.
            Assert.Equal(5, Aspects<IAop>(typeof(Sample)).Length);

            // Setting IsAllEnabled also makes IsSetValueOnExit read true, so the two flags are
            // linked.
            both.IsAllEnabled = true;
            Assert.True(both.IsSetValueOnExit && both.IsAllEnabled);
        }

        [Fact]
        public void PropertyAspectsAreFoundByKind()
        {
            // AddProxyPropertyAttribute counts as getter and setter. The getter-only attribute has
            // no ProxyType, while the setter-only one names Sample itself.
            var gets = Aspects<IAopProxyPropertyGet>(NameProperty);
            var sets = Aspects<IAopProxyPropertySet>(NameProperty);
            Assert.Equal(2, gets.Length);
            Assert.Equal(typeof(SampleProxy), gets.OfType<AddProxyPropertyAttribute>().Single().ProxyType);
            Assert.Null(gets.OfType<AddProxyPropertyGetAttribute>().Single().ProxyType);
            Assert.Equal(new[] { typeof(Sample), typeof(SampleProxy) }, sets.Select(x => x.ProxyType).OrderBy(x => x.Name));
            // The equality test before a set is off on the combined attribute and on for the
            // setter-only one.
            Assert.False(sets.OfType<AddProxyPropertyAttribute>().Single().IsTestEquals);
            Assert.True(sets.OfType<AddProxyPropertySetAttribute>().Single().IsTestEquals);
        }

        [Fact]
        public void InterfaceProxyAndSourceAreRead()
        {
            var proxy = Aspects<IAopProxyInterface>(typeof(Sample)).Single();
            Assert.Equal(typeof(SampleProxy), proxy.ProxyType);
            // TargetTypes lists SampleBase as the one type to proxy.
            Assert.Equal(new[] { typeof(SampleBase) }, ((AddProxyInterfaceAttribute)proxy).TargetTypes);

            var source = Aspects<IAopSetProxySource>(typeof(Sample).GetProperty(nameof(Sample.Proxy))!).Single();
            Assert.Equal(new[] { typeof(SampleProxy) }, ((SetProxySourceAttribute)source).ProxyTypes);
        }

        [Fact]
        public void CancelAspectsAreRead()
        {
            var onClass = (SetCancelAopAttribute)Aspects<IAopSetCancel>(typeof(Sample)).Single();
            var onProperty = (SetCancelAopAttribute)Aspects<IAopSetCancel>(NameProperty).Single();
            // The class-wide cancel has null CancelTypes, while the one on Name lists only
            // AddProxyPropertyAttribute.
            Assert.Null(onClass.CancelTypes);
            Assert.Equal(new[] { typeof(AddProxyPropertyAttribute) }, onProperty.CancelTypes);
            Assert.Equal(MemberType.Auto, Aspects<SetCancelObfuscatedAttribute>(NameProperty).Single().MemberType);
        }

        [Fact]
        public void ReflectionNameIsFoundThroughAnOverride()
        {
            var run = typeof(Sample).GetMethod(nameof(Sample.Run))!;
            // The match is case-sensitive: "run" matches, but "Run", the C# name, does not.
            Assert.True(ReflectionNameAttribute.IsTarget(run, "run"));
            Assert.False(ReflectionNameAttribute.IsTarget(run, "Run"));
            Assert.Equal("run", ReflectionNameAttribute.GetTargetName(run));

            var untagged = typeof(Sample).GetMethod(nameof(Sample.RaiseEvent))!;
            // A method without the attribute gives false and a null name.
            Assert.False(ReflectionNameAttribute.IsTarget(untagged, "run"));
            Assert.Null(ReflectionNameAttribute.GetTargetName(untagged));
        }
    }
}
