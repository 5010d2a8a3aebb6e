/*
 * Reads language.json once, at construction, into a dictionary from keys to texts, then hands the
 * texts out by key, optionally filled in with string.Format.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Game
{
	class Language
	{
		private readonly Dictionary<string, string> texts;

		public Language()
		{
			// the texts ship beside the program
			texts = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "language.json")));
		}

		public string GetText(string key)
		{
			// A key missing from the file throws KeyNotFoundException, and so does the formatting
			// overload.
			return texts[key];
		}

		public string GetText(string key, params object[] args)
		{
			return string.Format(texts[key], args);
		}

		public string GetTileName(byte id)
		{
			// The tile id fills the format slot of the "tile" text.
			return GetText("tile", id);
		}
	}
}
