// Stand-in for the instrument maker's SCPI library (Keysight.Ccl.Api.UI), which cannot be had:
// the data elements that hold the values of SCPI parameters and UI actions. Own code, written
// from the callers in InstrumentServices/Common/ScpiService.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;

namespace Keysight.Ccl.Api.UI
{
    /// <summary>
    /// A value that a SCPI parameter parses into and a UI action reads or writes.
    /// </summary>
    public interface IScpiSetting
    {
        object Value { get; set; }
    }

    public interface IScpiString : IScpiSetting
    {
    }

    public interface IScpiBoolean : IScpiSetting
    {
    }

    public interface IScpiEnum : IScpiSetting
    {
        Type EnumType { get; }
    }

    public interface IScpiNumeric<T> : IScpiSetting
    {
        T Minimum { get; }

        T Maximum { get; }

        string Format(T value);
    }

    public interface IScpiList : IScpiSetting
    {
        Type ElementType { get; }
    }

    public abstract class DataElement : IScpiSetting
    {
        protected DataElement(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }

    /// <summary>
    /// An element set by the program only, never parsed from a command.
    /// </summary>
    public class TransientDataElement : DataElement
    {
        public TransientDataElement(object value) : base(value)
        {
        }
    }

    public class StringDataElement : DataElement, IScpiString
    {
        public StringDataElement(string value) : base(value)
        {
        }
    }

    public class BooleanDataElement : DataElement, IScpiBoolean
    {
        public BooleanDataElement(bool value) : base(value)
        {
        }
    }

    public class EnumDataElement : DataElement, IScpiEnum
    {
        public EnumDataElement(Enum value) : base(value)
        {
            EnumType = value.GetType();
        }

        public Type EnumType { get; }
    }

    public class IntDataElement : DataElement, IScpiNumeric<int>
    {
        public IntDataElement(int value) : this(value, int.MinValue, int.MaxValue)
        {
        }

        public IntDataElement(int value, int minimum, int maximum) : base(value)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public int Minimum { get; }

        public int Maximum { get; }

        public string Format(int value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }

    public class DoubleDataElement : DataElement, IScpiNumeric<double>
    {
        private readonly Accuracy accuracy;

        public DoubleDataElement(double value, Accuracy accuracy) : base(value)
        {
            this.accuracy = accuracy;
        }

        public double Minimum => double.MinValue;

        public double Maximum => double.MaxValue;

        public string Format(double value)
        {
            return value.ToString("F" + accuracy.Decimals, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// A list of values of one element type.
    /// </summary>
    public class ListValue : IEnumerable
    {
        private readonly object[] values;

        public ListValue(Array values)
        {
            ElementType = values.GetType().GetElementType();
            this.values = values.Cast<object>().ToArray();
        }

        public Type ElementType { get; }

        public IEnumerator GetEnumerator()
        {
            return values.GetEnumerator();
        }
    }

    public class ListDataElement : DataElement, IScpiList
    {
        public ListDataElement(ListValue value) : base(value)
        {
            ElementType = value.ElementType;
        }

        public Type ElementType { get; }
    }

    /// <summary>
    /// How many decimals a numeric response shows.
    /// </summary>
    public class Accuracy
    {
        internal Accuracy(int decimals)
        {
            Decimals = decimals;
        }

        public int Decimals { get; }
    }

    public static class AccuracyFactory
    {
        public static Accuracy Fixed(int decimals)
        {
            return new Accuracy(decimals);
        }
    }

    /// <summary>
    /// SCPI name of an enum member in mixed form: the upper-case letters are the short form, the
    /// whole name the long form, as in "NORMal".
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ScpiNameAttribute : Attribute
    {
        public ScpiNameAttribute(string mixedName)
        {
            MixedName = mixedName;
        }

        public string MixedName { get; }

        /// <summary>
        /// True when text is the short or the long form of the mixed name, in any case.
        /// </summary>
        public static bool Matches(string mixedName, string text)
        {
            return string.Equals(text, mixedName, StringComparison.OrdinalIgnoreCase)
                || string.Equals(text, ShortForm(mixedName), StringComparison.OrdinalIgnoreCase);
        }

        internal static string ShortForm(string mixedName)
        {
            return new string(mixedName.Where(c => !char.IsLower(c)).ToArray());
        }
    }
}
