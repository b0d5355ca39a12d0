// Stand-in for the unpublished ALBELOR.Sys library: only the members this project calls.
using System;
using System.IO;
using System.Text.Json;

namespace ALBELOR.Sys
{
    public class AppArguments
    {
        readonly string[] _Args;

        public AppArguments(string[] args)
        {
            _Args = args;
        }

        public string this[string name]
        {
            get
            {
                var index = Array.IndexOf(_Args, "--" + name);
                return index >= 0 && index + 1 < _Args.Length ? _Args[index + 1] : null;
            }
        }
    }

    public static class Tools
    {
        public static string GetFullEtcPath(string name) => Path.Combine(AppContext.BaseDirectory, "etc", name + ".json");
    }

    public static class EtcHandler<T> where T : new()
    {
        public static T LoadOrCreate(string variable, string path, T value)
        {
            var file = Environment.GetEnvironmentVariable(variable) ?? path;
            return File.Exists(file) ? JsonSerializer.Deserialize<T>(File.ReadAllText(file)) : value ?? new T();
        }
    }
}
