// Stand-in for the instrument maker's SCPI library (Keysight.Ccl.Api.UI.UIAdapters), which cannot
// be had: the actions that call the program's delegates with the values of their data elements.
// Own code, written from the callers in InstrumentServices/Common/ScpiService.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;

namespace Keysight.Ccl.Api.UI.UIAdapters
{
    /// <summary>
    /// Calls a delegate with the values of its settings, each converted to the type of the
    /// delegate's parameter at its place; the return value, if any, goes to the result element.
    /// </summary>
    public abstract class UIAction
    {
        private readonly Delegate action;
        private readonly IScpiSetting result;
        private readonly IScpiSetting[] settings;

        protected UIAction(Delegate action, IScpiSetting result, IScpiSetting[] settings)
        {
            this.action = action;
            this.result = result;
            this.settings = settings ?? new IScpiSetting[0];
        }

        public void Invoke()
        {
            var parameters = action.Method.GetParameters();
            var args = parameters.Select((p, i) => ConvertTo(settings[i].Value, p.ParameterType)).ToArray();
            var value = action.DynamicInvoke(args);
            if (result != null)
                result.Value = ToElementValue(value, result);
        }

        private static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            if (type.IsEnum)
                return Enum.ToObject(type, value);
            if (value is ListValue list && typeof(IList).IsAssignableFrom(type))
            {
                var items = (IList)Activator.CreateInstance(type);
                var itemType = type.GetGenericArguments()[0];
                foreach (var item in list)
                    items.Add(ConvertTo(item, itemType));
                return items;
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private static object ToElementValue(object value, IScpiSetting element)
        {
            if (element is IScpiList list && !(value is ListValue))
            {
                var items = Array.CreateInstance(list.ElementType, ((IList)value).Count);
                ((IList)value).CopyTo(items, 0);
                return new ListValue(items);
            }
            if (element is IScpiNumeric<double>)
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            return value;
        }
    }

    public class CommandUIAction : UIAction
    {
        public CommandUIAction(Delegate action, IScpiSetting result = null, params IScpiSetting[] settings)
            : base(action, result, settings)
        {
        }
    }

    public class QueryUIAction : UIAction
    {
        public QueryUIAction(Delegate action, IScpiSetting result, params IScpiSetting[] settings)
            : base(action, result, settings)
        {
        }
    }
}
