/*
 * Holds the method and node that a set of controls belongs to, a random numeric Prefix picked at
 * construction, and a ResourceManager for localized strings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Tracing;
using System.Resources;
using Brabenia.Domain.Entities;

namespace Brabenia.Domain.Common;

public class MethodControlsContext
{
    private static readonly Random Random = new();
    private readonly IList<EventListener> _listeners = new List<EventListener>();

    public MethodControlsContext()
    {
        // Next excludes its upper bound, so the prefix runs from 10000 to 99998 and always has
        // five digits.
        Prefix = Random.Next(10000, 99999).ToString();
        Method = new MMethod();
        Node = new MNode();
    }

    public MMethod Method { get; set; }
    public MNode Node { get; set; }
    public string Prefix { get; private set; }
    public ResourceManager ResourceManager { get; set; }

    public string GetString(string name, string defaultValue = "")
    {
        // ResourceManager must be set before this call. A name with no resource returns
        // defaultValue.
        var result = ResourceManager.GetString(name);
        return result ?? defaultValue;
    }
}
