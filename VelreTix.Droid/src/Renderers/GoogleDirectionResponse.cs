/*
 * Plain value types whose snake_case property names match the JSON keys of a directions response,
 * so Newtonsoft.Json can bind them by name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelreTix.Droid.Renderers
{
	public struct GoogleDirectionResponse
	{
		public List<Waypoint> geocoded_waypoints { get; set; }
		public List<Route> routes { get; set; }
		public string status { get; set; }
	}
	public struct Waypoint
	{
		public string geocoder_status { get; set; }

		public string place_id { get; set; }

		public object types { get; set; }
	}
}
