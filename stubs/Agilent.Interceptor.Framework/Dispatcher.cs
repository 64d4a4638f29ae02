// Stand-in for the interceptor framework's command translator: matches SCPI lines to a behaviour's [Intercept] methods.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace Agilent.Interceptor.Framework
{
    public class Dispatcher
    {
        private class Node
        {
            public string Long;
            public string Short;
            public bool Optional;
        }

        private class Route
        {
            public MethodInfo Method;
            public Node[] Nodes = new Node[0];
            public bool Query;
            public string Literal;
        }

        private readonly InterceptorBehavior _Behavior;
        private readonly List<Route> _Routes = new List<Route>();

        public Dispatcher(InterceptorBehavior behavior)
        {
            _Behavior = behavior;
            foreach (MethodInfo method in behavior.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
                foreach (InterceptAttribute intercept in method.GetCustomAttributes<InterceptAttribute>())
                    _Routes.Add(ParsePattern(intercept.Pattern, method));
            // Where several methods share a pattern, those taking typed values come before those taking text.
            _Routes = _Routes.OrderBy(r => r.Method.GetParameters().Any(p => p.ParameterType == typeof(string)
                && !new[] { "fulltext", "commandtext", "argtext" }.Contains(p.Name.ToLowerInvariant()))).ToList();
        }

        private static Route ParsePattern(string pattern, MethodInfo method)
        {
            var route = new Route { Method = method, Query = pattern.EndsWith("?") };
            string body = pattern.TrimEnd('?');
            if (body.StartsWith("*"))
            {
                route.Literal = body.ToUpperInvariant();
                return route;
            }
            var nodes = new List<Node>();
            foreach (Match m in Regex.Matches(body, @"(\[)?:?([A-Za-z0-9_]+)\]?"))
            {
                string name = m.Groups[2].Value;
                nodes.Add(new Node
                {
                    Long = name.ToUpperInvariant(),
                    Short = new string(name.Where(c => char.IsUpper(c) || char.IsDigit(c)).ToArray()),
                    Optional = m.Groups[1].Success
                });
            }
            route.Nodes = nodes.ToArray();
            return route;
        }

        /// <summary>Runs one SCPI line; returns the reply of a query, or null when there is none.</summary>
        public string Execute(string line)
        {
            line = line.Trim();
            if (line.Length == 0)
                return null;
            int split = line.IndexOfAny(new[] { ' ', '\t' });
            string header = split < 0 ? line : line.Substring(0, split);
            string argText = split < 0 ? "" : line.Substring(split + 1).Trim();
            bool query = header.EndsWith("?");
            string[] inputNodes = header.TrimEnd('?').TrimStart(':').Split(':');

            bool matched = false;
            foreach (Route route in _Routes)
            {
                if (route.Query != query)
                    continue;
                List<KeyValuePair<Node, int>> suffixes;
                if (route.Literal != null)
                {
                    if (!string.Equals(route.Literal, header.TrimEnd('?'), StringComparison.OrdinalIgnoreCase))
                        continue;
                    suffixes = new List<KeyValuePair<Node, int>>();
                }
                else if ((suffixes = Match(route.Nodes, 0, inputNodes, 0)) == null)
                    continue;
                matched = true;
                object[] args = Bind(route, suffixes, line, header, argText);
                if (args == null)
                    continue;
                return Invoke(route.Method, args, line);
            }
            bool handled;
            _Behavior.ReportTranslatorEvent(matched ? TranslatorEventType.SyntaxError : TranslatorEventType.MatchError, header, line, out handled);
            return null;
        }

        /// <summary>A call from another module, handed on to the behaviour whose ModuleMethodId it names; null for another id.</summary>
        public object ModuleMethod(string moduleMethodId, string command, params object[] arguments)
        {
            return moduleMethodId == _Behavior.ModuleMethodId ? _Behavior.ModuleMethod(command, arguments) : null;
        }

        /// <summary>Matches the input nodes against the pattern's nodes from the given positions; null when they don't fit.</summary>
        private static List<KeyValuePair<Node, int>> Match(Node[] nodes, int n, string[] input, int i)
        {
            if (n == nodes.Length)
                return i == input.Length ? new List<KeyValuePair<Node, int>>() : null;
            Node node = nodes[n];
            if (i < input.Length)
            {
                string word = input[i].ToUpperInvariant();
                int suffix = -1;
                bool fits = word == node.Short || word == node.Long;
                if (!fits)
                {
                    string stem = word.TrimEnd("0123456789".ToCharArray());
                    if (stem.Length < word.Length && (stem == node.Short || stem == node.Long))
                    {
                        fits = true;
                        suffix = int.Parse(word.Substring(stem.Length), CultureInfo.InvariantCulture);
                    }
                }
                if (fits)
                {
                    var rest = Match(nodes, n + 1, input, i + 1);
                    if (rest != null)
                    {
                        if (suffix >= 0)
                            rest.Insert(0, new KeyValuePair<Node, int>(node, suffix));
                        return rest;
                    }
                }
            }
            return node.Optional ? Match(nodes, n + 1, input, i) : null;
        }

        /// <summary>Builds the method's arguments; null when the arguments don't convert or don't fit.</summary>
        private static object[] Bind(Route route, List<KeyValuePair<Node, int>> suffixes, string line, string header, string argText)
        {
            ParameterInfo[] parameters = route.Method.GetParameters();
            List<string> values = SplitArguments(argText);
            var args = new object[parameters.Length];
            var freeSuffixes = new List<KeyValuePair<Node, int>>(suffixes);
            int next = 0;
            for (int p = 0; p < parameters.Length; p++)
            {
                ParameterInfo parameter = parameters[p];
                string name = parameter.Name.ToLowerInvariant();
                if (name == "fulltext")
                    args[p] = line;
                else if (name == "commandtext")
                    args[p] = header;
                else if (name == "argtext")
                    args[p] = argText;
                else if (parameter.Name.EndsWith("Index") && parameter.ParameterType == typeof(int))
                {
                    // The suffix of the node the name starts like (trac → TRACe), else the next suffix given, else 1.
                    string stem = name.Substring(0, name.Length - "index".Length).ToUpperInvariant();
                    int found = freeSuffixes.FindIndex(s => stem.Length > 0 && s.Key.Long.StartsWith(stem));
                    if (found < 0 && !route.Nodes.Any(nd => stem.Length > 0 && nd.Long.StartsWith(stem)) && freeSuffixes.Count > 0)
                        found = 0;
                    args[p] = found < 0 ? 1 : freeSuffixes[found].Value;
                    if (found >= 0)
                        freeSuffixes.RemoveAt(found);
                }
                else if (parameter.ParameterType.IsArray)
                {
                    Type element = parameter.ParameterType.GetElementType();
                    Array array = Array.CreateInstance(element, Math.Max(0, values.Count - next));
                    for (int k = 0; next < values.Count; k++, next++)
                    {
                        object item;
                        if (!TryConvert(values[next], element, out item))
                            return null;
                        array.SetValue(item, k);
                    }
                    args[p] = array;
                }
                else if (next < values.Count)
                {
                    object item;
                    if (!TryConvert(values[next++], parameter.ParameterType, out item))
                        return null;
                    args[p] = item;
                }
                else
                    args[p] = parameter.HasDefaultValue ? parameter.DefaultValue
                        : parameter.ParameterType.IsValueType ? Activator.CreateInstance(parameter.ParameterType) : null;
            }
            // A method that takes argText reads any arguments left over itself.
            bool readsArgText = parameters.Any(pi => pi.Name.ToLowerInvariant() == "argtext");
            return next < values.Count && !readsArgText ? null : args;
        }

        /// <summary>Splits the argument text at commas outside quotes; the quotes stay on the strings.</summary>
        private static List<string> SplitArguments(string argText)
        {
            var values = new List<string>();
            if (argText.Length == 0)
                return values;
            var current = new StringBuilder();
            char quote = '\0';
            foreach (char c in argText)
            {
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '"' || c == '\'')
                    quote = c;
                else if (c == ',')
                {
                    values.Add(current.ToString().Trim());
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            values.Add(current.ToString().Trim());
            return values;
        }

        private static bool TryConvert(string text, Type type, out object value)
        {
            value = null;
            if (type == typeof(string) || type == typeof(object))
            {
                value = text;
                return true;
            }
            if (type == typeof(bool))
            {
                switch (text.ToUpperInvariant())
                {
                    case "ON": case "1": case "TRUE": value = true; return true;
                    case "OFF": case "0": case "FALSE": value = false; return true;
                    default: return false;
                }
            }
            if (type.IsEnum)
            {
                int number;
                if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                {
                    value = Enum.ToObject(type, number);
                    return true;
                }
                return Enum.TryParse(type, text.Trim('"', '\''), true, out value);
            }
            // A number may carry a unit word; its first letter counts as an SI prefix when it is one and more follows.
            double d;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                Match unit = Regex.Match(text, @"^(.+?)\s*([A-Za-z]+)$");
                if (!unit.Success || !double.TryParse(unit.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    return false;
                int prefix = "pnumkMG".IndexOf(unit.Groups[2].Value[0]);
                if (prefix >= 0 && unit.Groups[2].Length > 1)
                    d *= new[] { 1e-12, 1e-9, 1e-6, 1e-3, 1e3, 1e6, 1e9 }[prefix];
            }
            if (type == typeof(double))
            {
                value = d;
                return true;
            }
            try
            {
                if (type != typeof(float) && d != Math.Floor(d))
                    return false;
                value = Convert.ChangeType(d, type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private string Invoke(MethodInfo method, object[] args, string line)
        {
            object result;
            try
            {
                result = method.Invoke(_Behavior, args);
            }
            catch (TargetInvocationException e)
            {
                Exception inner = e.InnerException ?? e;
                bool handled;
                _Behavior.ReportTranslatorEvent(TranslatorEventType.UnhandledException, inner.Message, line, out handled);
                if (!handled)
                    Output.Log("Interceptor", "Unhandled exception", inner.Message, line);
                return null;
            }
            return method.ReturnType == typeof(void) ? null : Format(result);
        }

        /// <summary>A reply as SCPI text: bool as 1/0, numbers in invariant culture, arrays comma-joined.</summary>
        private static string Format(object value)
        {
            if (value == null)
                return "";
            if (value is bool)
                return (bool)value ? "1" : "0";
            if (value is string)
                return (string)value;
            if (value is Array)
                return string.Join(",", ((Array)value).Cast<object>().Select(Format));
            if (value is IFormattable)
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }
    }
}
