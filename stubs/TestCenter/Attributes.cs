// Stand-in for the TestCenter sequencer host: the attributes that mark a plug-in's test class,
// its tools, testcases and properties.
using System;

namespace VelreFen.TestCenter.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TestAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class UseToolAttribute : Attribute
    {
        public UseToolAttribute(string tool) { }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ResourceAttribute : Attribute
    {
        public ResourceAttribute(string tool, string name) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class InitTestAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class InitTestcaseAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class FinishTestcaseAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class FinishTestAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Method)]
    public class TestcaseAttribute : Attribute
    {
        public TestcaseAttribute(int number) { }
        public TestcaseAttribute(TestcaseType type) { }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DescriptionAttribute : Attribute { }

    /// <summary>Marks a setting of the plug-in; the host loads DefaultValue before stored values.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyAttribute : Attribute
    {
        public object DefaultValue { get; private set; }
        public PropertyAttribute(object defaultValue) { DefaultValue = defaultValue; }
    }
}
