// Stand-in for the TestCenter sequencer host: the base class of every plug-in's test class, the
// settings store the host hands to it, and the abort exception.
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using VelreFen.TestCenter.Attributes;
using VelreFen.TestCenter.Interfaces;

namespace VelreFen.TestCenter
{
    public enum TestcaseType { Optional, Default }

    public abstract class CTestBase
    {
        public ScpiTool SCPI = new ScpiTool();
        public ReportTool Report = new ReportTool();
        public ReportingTool Reporting = new ReportingTool();
        public TimeProviderTool TimeProvider = new TimeProviderTool();

        public virtual Form GetPropertyPage() { return null; }

        /// <summary>Sets every [Property] to its default, then to the stored value, if any.</summary>
        public virtual short LoadProperties(IPrivateStorage storage)
        {
            foreach (PropertyInfo p in GetType().GetProperties())
            {
                PropertyAttribute a = (PropertyAttribute)Attribute.GetCustomAttribute(p, typeof(PropertyAttribute));
                if (a == null) continue;
                SetProperty(p, a.DefaultValue);
                string stored = storage == null ? null : storage.GetValue(p.Name);
                if (stored != null) SetProperty(p, stored);
            }
            return 0;
        }

        public virtual bool SaveProperties(IPrivateStorage storage)
        {
            foreach (PropertyInfo p in GetType().GetProperties())
                if (Attribute.IsDefined(p, typeof(PropertyAttribute)))
                    storage.SetValue(p.Name, Convert.ToString(p.GetValue(this, null), CultureInfo.InvariantCulture));
            return true;
        }

        /// <summary>Converts value (invariant culture) to the property's type and sets it.</summary>
        internal void SetProperty(PropertyInfo p, object value)
        {
            p.SetValue(this, Convert.ChangeType(value, p.PropertyType, CultureInfo.InvariantCulture), null);
        }
    }
}

namespace VelreFen.TestCenter.Interfaces
{
    /// <summary>Named values the host keeps for one plug-in; GetValue answers null for a name never stored.</summary>
    public interface IPrivateStorage
    {
        string GetValue(string name);
        void SetValue(string name, string value);
    }
}

namespace VelreFen.TestCenter.Exceptions
{
    public class TestRunAbortException : Exception
    {
        public TestRunAbortException(string message) : base(message) { }
    }
}
