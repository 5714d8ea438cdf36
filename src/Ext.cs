/*
 * Splits a user list into interleaved sublists of about twenty users each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VkNet.Model;

namespace VKAssist
{
    static class Ext
    {
        public static List<List<User>> SplitToSublists(this List<User> source)
        {
            return source
                .Select((x, i) => new { Index = i, Value = x })
                .GroupBy(x => x.Index % Math.Max(1, source.Count / 20))
                .Select(x => x.Select(v => v.Value).ToList())
                .ToList();
        }
    }
}
