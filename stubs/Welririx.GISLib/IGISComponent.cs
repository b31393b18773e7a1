// Stand-in for the Welririx.GISLib library (not in this repo): what a component shows on a map (its GPS
// position, search distances and labels), and GISTools.Coalesce, which picks the component to locate.
using System;

namespace Welririx.GISLib
{
	public interface IGISComponent
	{
		double GPSXCoordinate { get; }

		double GPSYCoordinate { get; }

		double GPSZCoordinate { get; }

		double GPSFromDistance { get; }

		double GPSToDistance { get; }

		double GPSOffset { get; }

		string GISToString(string FormatID);

		string LocateProperty { get; }

		string[] LocatingProperties { get; }
	}

	public static class GISTools
	{
		/// <summary>The first of the given components that is not null, or null when there is none.</summary>
		public static IGISComponent Coalesce(params IGISComponent[] components)
		{
			if (components == null)
				return null;
			foreach (IGISComponent component in components)
			{
				if (component != null)
					return component;
			}
			return null;
		}
	}
}
