// Stand-in for the vvvv host: runs a node on the given slices and prints its outputs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using VVVV.PluginInterfaces.V2;

namespace VVVV.Host
{
	public static class PluginHost
	{
		/// <summary>
		/// Finds the plugin type whose PluginInfo name equals node, creates it, puts a fresh Spread
		/// into each non-public instance field that has a pin attribute, calls Evaluate, and
		/// returns the output spreads keyed by pin name.
		/// </summary>
		public static Dictionary<string, IList> Run(string node, params string[] slices)
		{
			// First throws InvalidOperationException when no type in the assembly that declares
			// IPluginEvaluate has that name.
			var type = typeof(IPluginEvaluate).Assembly.GetTypes().First(t => t.GetCustomAttribute<PluginInfoAttribute>()?.Name == node);
			var plugin = (IPluginEvaluate)Activator.CreateInstance(type);
			var outputs = new Dictionary<string, IList>();
			foreach (var field in type.GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
			{
				var pin = field.GetCustomAttribute<PinAttribute>();
				if (pin == null)
					continue;
				// Pin fields must be generic, like ISpread<double>; their single type argument
				// gives the slice type.
				var sliceType = field.FieldType.GetGenericArguments()[0];
				var spread = (IList)Activator.CreateInstance(typeof(Spread<>).MakeGenericType(sliceType));
				// Every input pin gets the same slices, parsed with the invariant culture so that
				// "0.5" reads the same on any machine; output spreads start empty.
				if (pin is InputAttribute)
					foreach (var slice in slices)
						spread.Add(Convert.ChangeType(slice, sliceType, CultureInfo.InvariantCulture));
				else
					outputs.Add(pin.Name, spread);
				field.SetValue(plugin, spread);
			}
			// SpreadMax is the count of argument slices, so one string such as "0123456789x" gives
			// 1.
			plugin.Evaluate(slices.Length);
			return outputs;
		}

		static void Main(string[] args)
		{
			// The first argument names the node and the rest become its input slices.
			foreach (var output in Run(args[0], args.Skip(1).ToArray()))
				Console.WriteLine(output.Key + ":" + string.Concat(output.Value.Cast<object>().Select(slice => " " + Convert.ToString(slice, CultureInfo.InvariantCulture))));
		}
	}
}
