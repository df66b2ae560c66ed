using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using Host;
using Xamarin.Forms;
using Xunit;
using Zalmero.XF.Pages;
using Zalmero.XF.Resources;

// The app's tests each start the app, whose Forms application and container are static: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zalmero.Tests
{
	public class PagesBuildTests
	{
		// Every page, view, cell and template of Zalmero.XF builds on the resources that the started
		// app has loaded: a resource key that no dictionary holds throws when its element is built.
		[Fact]
		public void EveryPageViewAndCellBuildsWithTheAppResources()
		{
			TestApp.Run((application, shown) =>
			{
				var types = typeof(ZalmeroStyle).Assembly.GetTypes()
					.Where(type => type.IsPublic && !type.IsAbstract && (typeof(Element).IsAssignableFrom(type) || typeof(ControlTemplate).IsAssignableFrom(type)))
					.ToList();
				Assert.NotEmpty(types);
				var failures = types.Select(Build).Where(error => error != null).ToList();
				Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
			});
		}

		// Builds the type through its shortest public constructor (a template, its content; a text
		// argument is an asset id that the server holds); the error, or null when it builds.
		static string Build(Type type)
		{
			try
			{
				var constructor = type.GetConstructors().OrderBy(c => c.GetParameters().Length).First();
				var arguments = constructor.GetParameters().Select(p => p.HasDefaultValue ? p.DefaultValue : p.ParameterType == typeof(string) ? "vod-1"
					: p.ParameterType.IsValueType || p.ParameterType.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
				var built = constructor.Invoke(arguments);
				(built as ControlTemplate)?.CreateContent();
				return null;
			}
			catch (Exception e)
			{
				while (e.InnerException != null)
					e = e.InnerException;
				return $"{type.Name}: {e.GetType().Name}: {e.Message}";
			}
		}
	}
}
