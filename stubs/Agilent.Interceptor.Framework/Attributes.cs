// Stand-in for the interceptor framework's attributes: the marks the host reads on a behaviour's methods.
using System;

namespace Agilent.Interceptor.Framework
{
    /// <summary>The SCPI pattern a method answers, for example "[:SENSe]:FREQuency:CENTer?".</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class InterceptAttribute : Attribute
    {
        public InterceptAttribute(string pattern) { Pattern = pattern; }
        public string Pattern { get; private set; }
    }

    /// <summary>Names the application member that a command reaches; the host keeps it for reference only.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class RelatedCommandAttribute : Attribute
    {
        public RelatedCommandAttribute(string command) : this(command, "-") { }
        public RelatedCommandAttribute(string command, string detail) { Command = command; Detail = detail; }
        public string Command { get; private set; }
        public string Detail { get; private set; }
    }

    public enum ArgDetailFormat
    {
        Default, String, Raw, Net, Double, Float, Array, Custom, Enumeration, Enum, Quoted, QuotedString,
        SCpiString, SCpiEnum, SCpiBoolean, SCpiDouble, SCpiArbitraryAscii, Qstring, Quote, QuotedLiteralA,
        Literal, AsQuotedString, AsDouble, AsEnum, AnyString, BaseUnit, BitPattern, BooleanArray,
        Color, DenseArray, Identifier, Leftover, MultipleLines, SingleQuote, SingleQuotedString, SingleString,
        StringNoQuotes, Suffix
    }

    /// <summary>Describes an argument or a reply: its format, or the type named in text or by typeof.</summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = true)]
    public class ArgDetailAttribute : Attribute
    {
        public ArgDetailAttribute(ArgDetailFormat format) { Format = format; }
        public ArgDetailAttribute(string typeName) { UnderlyingClass = typeName; }
        public ArgDetailAttribute(Type type) { UnderlyingClass = type.AssemblyQualifiedName; }
        public ArgDetailFormat Format { get; private set; }
        public bool Repeated { get; set; }
        public string UnderlyingClass { get; set; }
    }

    /// <summary>How the host searches a behaviour for its intercepting methods.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BehaviorOptionsAttribute : Attribute
    {
        public enum SearchMode { Instance = 1, Node = 2, Both = 3, AllTypes = 4, SearchAll = 5, WarnIfMissing = 8 }
        public BehaviorOptionsAttribute(SearchMode mode) { Mode = mode; }
        public SearchMode Mode { get; private set; }
    }
}
