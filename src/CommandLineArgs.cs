/*
 * Keeps one shared table of name=value command-line pairs; Parse must run before either getter is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LicenseUiExternal
{
    internal class CommandLineArgs
    {
        private static readonly CommandLineArgs _instance = new CommandLineArgs();
        public static CommandLineArgs Instance => _instance;

        private Dictionary<string, string> _args = null;

        public string GetStringValue(string argName)
        {
            if (_args.ContainsKey(argName))
            {
                return _args[argName];
            }
            return string.Empty;
        }

        public bool? GetBoolValue(string argName)
        {
            if (_args.ContainsKey(argName))
            {
                return Convert.ToBoolean(_args[argName]);
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the table on each call; only arguments with exactly one '=' are kept, so
        /// "lang=de" maps lang to de while "a=b=c" or a bare path is skipped, and a repeated name
        /// keeps its last value.
        /// </summary>
        public void Parse(string[] args)
        {
            _args = new Dictionary<string, string>();
            foreach (string arg in args)
            {
                string[] pair = arg.Split('=');
                if (pair.Count() == 2)
                {
                    _args[pair[0]] = pair[1];
                }
            }
        }
    }
}
