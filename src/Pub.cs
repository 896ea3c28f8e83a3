using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Setup
{
	/// <summary>
	/// Settings that ship beside Setup.exe: Jsons.System is System.json, whose objects each hold
	/// their Items.
	/// </summary>
	public static class Pub
	{
		public static readonly JsonFiles Jsons = new JsonFiles();

		public class JsonFiles
		{
			public readonly JsonFile System = new JsonFile("System.json");
		}

		public class JsonFile
		{
			public readonly Dictionary<string, JsonObject> Objects;

			public JsonFile(string name)
			{
				this.Objects = JsonConvert.DeserializeObject<Dictionary<string, JsonObject>>(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name)));
			}
		}

		public class JsonObject
		{
			public Dictionary<string, JValue> Items;
		}
	}
}
