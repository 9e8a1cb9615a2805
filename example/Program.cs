/*
 * Splits the command-line arguments into configuration entries and command texts, loads the
 * entries into an SCValue and prints what it then holds, and finally translates each command text
 * through EfemConstant.ToOperation. SetKeys runs before any Update so that the entry keys are
 * tracked and their updates are not skipped.
 */
using System;
using System.Collections.Generic;
using Torrozo.Core.RT.SCCore;
using Virgo_DCommon;

namespace Example
{
    /// <summary>
    /// Arguments of the form Key=Value are configuration entries for SCValue; every other argument
    /// is EFEM command text, translated with EfemConstant.ToOperation.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var entries = new List<KeyValuePair<string, string>>();
            var texts = new List<string>();
            foreach (var arg in args)
            {
                int equals = arg.IndexOf('=');
                // The split is at the first '=', so the value may contain more '=' signs. For
                // example, "System_RobotSpeed=50" gives key "System_RobotSpeed" and value "50". An
                // argument starting with '=' has no key and is treated as command text.
                if (equals > 0)
                    entries.Add(new KeyValuePair<string, string>(arg.Substring(0, equals), arg.Substring(equals + 1)));
                else
                    texts.Add(arg);
            }

            var sc = new SCValue();
            sc.SetKeys(entries.ConvertAll(e => e.Key));
            foreach (var entry in entries)
            {
                // One bad value, such as "fast" for an int property, is reported and the remaining
                // entries are still applied.
                try
                {
                    sc.Update(entry.Key, entry.Value);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("{0}={1}: {2}", entry.Key, entry.Value, ex.Message);
                }
            }
            // This prints only the keys that SetKeys accepted, with their values after all
            // updates.
            foreach (var value in sc.GetValue())
                Console.WriteLine("{0} = {1}", value.Key, value.Value);

            foreach (var text in texts)
            {
                try
                {
                    Console.WriteLine("{0} -> {1}", text, EfemConstant.ToOperation(text));
                }
                catch (ApplicationException ex)
                {
                    Console.WriteLine("{0}: {1}", text, ex.Message);
                }
            }
        }
    }
}
