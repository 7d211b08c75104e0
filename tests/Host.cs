// Test helpers: the lines the stand-in prints while an action runs, and a private field of a script.
using System;
using System.IO;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Host {
	public static string[] output(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter printed = new StringWriter();
		Console.SetOut(printed);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return printed.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
	}

	public static T field<T>(Type type, object target, string name)
	{
		return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).GetValue(target);
	}
}
