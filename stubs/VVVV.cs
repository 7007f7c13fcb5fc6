// Stand-in for vvvv's plug-in interfaces, with a spread for the host.
using System;
using System.Collections.Generic;

namespace VVVV.PluginInterfaces.V1
{
}

namespace VVVV.Utils.VColor
{
}

namespace VVVV.Utils.VMath
{
}

namespace VVVV.Core.Logging
{
	public interface ILogger
	{
	}
}

namespace VVVV.PluginInterfaces.V2
{
	public class PluginInfoAttribute : Attribute
	{
		public string Name, Category, Help, Tags;
	}

	public class PinAttribute : Attribute
	{
		public string Name;

		public PinAttribute(string name)
		{
			Name = name;
		}
	}

	public class InputAttribute : PinAttribute
	{
		public InputAttribute(string name) : base(name)
		{
		}
	}

	public class OutputAttribute : PinAttribute
	{
		public OutputAttribute(string name) : base(name)
		{
		}
	}

	public interface IPluginEvaluate
	{
		void Evaluate(int SpreadMax);
	}

	public interface ISpread<T>
	{
		int SliceCount { get; set; }
		T this[int index] { get; set; }
	}

	/// <summary>
	/// Indexing is List&lt;T&gt;'s and throws past the end, unlike vvvv spreads, which wrap indices
	/// by slice count.
	/// </summary>
	public class Spread<T> : List<T>, ISpread<T>
	{
		public int SliceCount
		{
			get { return Count; }
			set
			{
				if (value < Count)
					RemoveRange(value, Count - value);
				while (Count < value)
					Add(default(T));
			}
		}
	}
}
