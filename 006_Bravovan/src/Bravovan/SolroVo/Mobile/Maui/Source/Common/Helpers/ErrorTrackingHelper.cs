/*
 * Sends exceptions to App Center Crashes along with a small set of string properties. Each public
 * Track method turns the caller's context into string pairs through BuildSafeProps and sets
 * "level". SafeTrackError then runs WithAutoContext, which adds caller and throw-site names and
 * line numbers, and MaybeAttachCompactStack, which adds a chunked stack only when no frame has a
 * line number. Sanitize redacts and truncates the result before it is sent. Every stage catches
 * its own failures, so a Track call does not throw back into the caller.
 */
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.Json;
using Microsoft.AppCenter.Crashes;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

public static class ErrorTrackingHelper
{
    /// <summary>
    /// JSON settings used when a context value or a whole context object is turned into a string:
    /// null members are omitted, reference cycles are cut instead of throwing, and output stays on
    /// one line.
    /// </summary>
    private static readonly JsonSerializerOptions _jsonOpts = new()
    {
        DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.IgnoreCycles,
        WriteIndented = false
    };

    /// <summary>
    /// These are substring markers, not exact names: Sanitize redacts any key whose lowercased form
    /// contains one of them.
    /// </summary>
    private static readonly string[] _piiKeys =
    [
        "password","pwd","token","access_token","refresh_token","authorization",
        "secret","apikey","api_key","client_secret","sas","connection_string","bearer","jwt"
    ];

    /// <summary>
    /// Lowercased copy that Sanitize compares against, so the markers stay case-insensitive even if
    /// mixed-case entries are added above.
    /// </summary>
    private static readonly string[] _piiKeysLower = Array.ConvertAll(_piiKeys, s => s.ToLowerInvariant());

    /// <summary>
    /// Limits the entries taken from a context, the slots left for stack chunks, and the final
    /// property count in Sanitize.
    /// </summary>
    private const int MaxProps = 20;
    /// <summary>
    /// Maximum length of each property value, and also the size of each compact-stack chunk.
    /// </summary>
    private const int MaxValueLength = 256;

    /// <summary>
    /// Namespace prefixes that IsOurCode treats as application code when WithAutoContext picks the
    /// throw frame.
    /// </summary>
    private static readonly string[] _appNsPrefixes = ["Bravovan.SolroVo."];

    /// <summary>Tracks an error whose context is a list of tags.</summary>
    public static void TrackError(Exception ex, string[] context) => TrackError(ex, (object)context);

    /// <summary>
    /// "level" is written after the context is converted, so a context key named "level" is
    /// replaced. This is the only overload that forwards attachments.
    /// </summary>
    public static void TrackError(Exception ex, object context = null, params ErrorAttachmentLog[] attachments)
    {
        var props = BuildSafeProps(context);
        try { props["level"] = "error"; } catch { }
        SafeTrackError(ex, props, attachments);
    }

    public static void TrackInfo(Exception ex, object context = null)
    {
        var props = BuildSafeProps(context);
        try { props["level"] = "info"; } catch { }
        SafeTrackError(ex, props, Array.Empty<ErrorAttachmentLog>());
    }

    /// <summary>
    /// Same path as TrackError, with no attachments and the level set to "warning".
    /// </summary>
    public static void TrackWarning(Exception ex, object context = null)
    {
        var props = BuildSafeProps(context);
        try { props["level"] = "warning"; } catch { }
        SafeTrackError(ex, props, Array.Empty<ErrorAttachmentLog>());
    }

    /// <summary>
    /// Always returns a new, writable ordinal dictionary. It is empty when the context is null or
    /// its conversion fails.
    /// </summary>
    private static IDictionary<string, string> BuildSafeProps(object context)
    {
        try
        {
            var p = ToProperties(context);
            // ToProperties returns a caller's IDictionary<string,string> as is, so copying it
            // keeps the later "level" write off the caller's own object.
            return p is null ? new Dictionary<string, string>(StringComparer.Ordinal) : new Dictionary<string, string>(p, StringComparer.Ordinal);
        }
        catch { return new Dictionary<string, string>(StringComparer.Ordinal); }
    }

    /// <summary>
    /// Order matters: context enrichment and stack chunks are added before Sanitize, so they also
    /// get redacted, truncated and capped at 20 entries.
    /// </summary>
    private static void SafeTrackError(
        Exception ex,
        IDictionary<string, string> properties = null,
        params ErrorAttachmentLog[] attachments)
    {
        try
        {
            var enriched = WithAutoContext(ex, properties);
            MaybeAttachCompactStack(ex, enriched);
            var sanitized = Sanitize(enriched);
            Crashes.TrackError(ex, sanitized, attachments);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Works on a copy of props and adds two kinds of location data. Flow, Operation and LineCaller
    /// come from the first frame outside this helper on the current call stack. Line, ThrowFlow and
    /// ThrowOperation come from a chosen frame of the exception's own stack.
    /// </summary>
    private static IDictionary<string, string> WithAutoContext(Exception ex, IDictionary<string, string> props)
    {
        var map = props != null
            ? new Dictionary<string, string>(props, StringComparer.Ordinal)
            : new Dictionary<string, string>(StringComparer.Ordinal);

        try
        {
            var helperTypeName = typeof(ErrorTrackingHelper).FullName ?? string.Empty;

            // Skipping 3 frames drops this method, SafeTrackError and the public Track method. Any
            // other frame of this helper, such as the string[] overload, is removed by the
            // type-name check below.
            var localStack = new StackTrace(skipFrames: 3, fNeedFileInfo: true);
            foreach (var f in localStack.GetFrames()!)
            {
                var m = f.GetMethod();
                if (m is null) continue;

                var declared = m.DeclaringType;
                var declaredName = declared?.FullName ?? string.Empty;
                // The "+" prefix also excludes nested types of this helper, such as closure or
                // async state classes.
                if (!string.IsNullOrEmpty(declaredName) && (declaredName.Equals(helperTypeName, StringComparison.Ordinal) || declaredName.StartsWith(helperTypeName + "+", StringComparison.Ordinal)))
                    continue;

                var (flow, operation) = GetReadableNames(declared!, m.Name);
                // TryAdd keeps any Flow or Operation value the caller already supplied in the
                // context.
                if (!string.IsNullOrEmpty(flow)) map.TryAdd("Flow", flow);
                if (!string.IsNullOrEmpty(operation)) map.TryAdd("Operation", operation);

                var callerLine = f.GetFileLineNumber();
                if (callerLine > 0)
                {
                    map.TryAdd("LineCaller", callerLine.ToString(CultureInfo.InvariantCulture));
                }

                // Only the first frame outside the helper is used.
                break;
            }

            var stack = new StackTrace(ex, fNeedFileInfo: true);
            var frames = stack.GetFrames()!;

            StackFrame? best = null;
            foreach (var f in frames)
            {
                var m = f.GetMethod();
                if (m is null) continue;

                var declared = m.DeclaringType;
                var declaredName = declared?.FullName ?? string.Empty;
                if (!string.IsNullOrEmpty(declaredName) && (declaredName.Equals(helperTypeName, StringComparison.Ordinal) || declaredName.StartsWith(helperTypeName + "+", StringComparison.Ordinal)))
                    continue;

                // The first choice is the first app-namespace frame that has a line number.
                if (f.GetFileLineNumber() > 0 && IsOurCode(declared))
                {
                    best = f;
                    break;
                }
            }

            // Failing that, the first frame with any line number is used, even one from library
            // code.
            best ??= frames.FirstOrDefault(f => f.GetFileLineNumber() > 0);

            // With no line numbers at all, the first frame outside the helper is used. This
            // happens, for example, when no debug symbols are present.
            if (best is null)
            {
                foreach (var f in frames)
                {
                    var m = f.GetMethod();
                    if (m is null) continue;
                    var declaredName = m.DeclaringType?.FullName ?? string.Empty;
                    if (!string.IsNullOrEmpty(declaredName) && (declaredName.Equals(helperTypeName, StringComparison.Ordinal) || declaredName.StartsWith(helperTypeName + "+", StringComparison.Ordinal)))
                        continue;
                    best = f;
                    break;
                }
            }

            var method = best?.GetMethod();

            if (method is null)
            {
                // No usable throw frame, so only the caller data is returned.
                return Prioritize(map, "Line", "Flow", "Operation", "ThrowFlow", "ThrowOperation", "LineCaller");
            }

            var (flowFromThrow, operationFromThrow) = GetReadableNames(method.DeclaringType!, method.Name);

            var line = best!.GetFileLineNumber();
            if (line > 0)
            {
                // The indexer overwrites any "Line" value that came from the context.
                map["Line"] = line.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                // Without a throw line, the caller's line is reused, or "0" is set. The IL offset
                // is added so the throw point can still be located.
                if (map.TryGetValue("LineCaller", out var callerLine) && !string.IsNullOrEmpty(callerLine))
                    map["Line"] = callerLine;
                else
                    map["Line"] = "0";

                var ilOffset = best.GetILOffset();
                if (ilOffset >= 0) map.TryAdd("ThrowILOffset", ilOffset.ToString(CultureInfo.InvariantCulture));
            }

            if (!string.IsNullOrEmpty(flowFromThrow)) map.TryAdd("ThrowFlow", flowFromThrow);
            if (!string.IsNullOrEmpty(operationFromThrow)) map.TryAdd("ThrowOperation", operationFromThrow);

            // The location keys are placed first so they sit ahead of the remaining entries when
            // Sanitize applies the 20-entry cap.
            return Prioritize(map, "Line", "Flow", "Operation", "ThrowFlow", "ThrowOperation", "LineCaller");
        }
        catch
        {
            // On failure, whatever was added before the exception is kept.
            return map;
        }
    }


    /// <summary>
    /// Runs only when no frame of the exception has a line number. Example: a 600-character compact
    /// stack with 12 properties already present gives 3 chunks, stack_01 and stack_02 with 256
    /// characters each and stack_03 with 88, plus "stack_compact".
    /// </summary>
    private static void MaybeAttachCompactStack(Exception ex, IDictionary<string, string> props)
    {
        try
        {
            var tOnEx = new StackTrace(ex, fNeedFileInfo: true);
            if (HasAnyFileLine(tOnEx)) return;

            var compact = BuildCompactStack(tOnEx);
            if (string.IsNullOrEmpty(compact)) return;

            // Chunks only fill the slots left under MaxProps. "stack_compact" can still push the
            // count to 21, and Sanitize's cap then trims one entry.
            var remaining = Math.Max(0, MaxProps - props.Count);
            if (remaining == 0) return;

            // At most 10 chunks (2560 characters). Anything beyond that is dropped.
            var totalChunks = Math.Min((int)Math.Ceiling(compact.Length / (double)MaxValueLength), 10);
            var capChunks = Math.Min(totalChunks, remaining);
            for (int i = 0; i < capChunks; i++)
            {
                var start = i * MaxValueLength;
                var len = Math.Min(MaxValueLength, compact.Length - start);
                if (len <= 0) break;
                var key = $"stack_{i + 1:D2}";
                // Stops rather than overwrite an existing stack_NN key taken from the context.
                if (props.ContainsKey(key)) break;
                props[key] = compact.Substring(start, len);
            }

            props.TryAdd("stack_compact", "true");
        }
        catch { }
    }

    /// <summary>
    /// Returns false if reading the frames fails, which lets the compact stack be tried.
    /// </summary>
    private static bool HasAnyFileLine(StackTrace st)
    {
        try
        {
            var frames = st.GetFrames()!;
            return frames.Length > 0 && frames.Any(f => f.GetFileLineNumber() > 0);
        }
        catch { return false; }
    }

    /// <summary>
    /// Writes one line per frame, such as "Ns.Type.Method (IL=42)", or "Ns.Type.Method()" when no
    /// IL offset is known.
    /// </summary>
    private static string BuildCompactStack(StackTrace st)
    {
        try
        {
            var frames = st.GetFrames()!;
            if (frames.Length == 0) return string.Empty;

            var sb = new StringBuilder();
            foreach (var f in frames)
            {
                var m = f.GetMethod();
                if (m is null) continue;

                string type = m.DeclaringType?.FullName ?? "<type>";
                string name = m.Name;
                int il = f.GetILOffset();

                if (il >= 0) sb.Append(type).Append('.').Append(name).Append(" (IL=").Append(il).AppendLine(")");
                else sb.Append(type).Append('.').Append(name).AppendLine("()");
            }

            return sb.ToString();
        }
        catch { return string.Empty; }
    }

    /// <summary>
    /// Returns the text between the last '&lt;' before the first '&gt;' and that '&gt;'. Example:
    /// "&lt;LoadAsync&gt;d__5" gives "LoadAsync". It returns null for "&lt;&gt;c" (empty brackets)
    /// and for strings with no '&gt;' or with '&gt;' first.
    /// </summary>
    internal static string ParseBetweenAngleBrackets(string s)
    {
        if (string.IsNullOrEmpty(s)) return null;

        var endIdx = s.IndexOf('>');
        if (endIdx <= 0) return null;

        var startIdx = s.LastIndexOf('<', endIdx - 1);
        if (startIdx < 0 || endIdx <= startIdx + 1) return null;

        return s.Substring(startIdx + 1, endIdx - startIdx - 1);
    }

    /// <summary>
    /// A type counts as compiler-generated if its name starts with '&lt;', contains "DisplayClass",
    /// or it carries CompilerGeneratedAttribute.
    /// </summary>
    private static bool IsCompilerGeneratedType(Type t)
    {
        if (t is null) return false;
        var name = t.Name;
        if (name.StartsWith('<')) return true;
        if (name.Contains("DisplayClass", StringComparison.Ordinal)) return true;
        return t.IsDefined(typeof(CompilerGeneratedAttribute), inherit: false);
    }

    /// <summary>
    /// Climbs outward through enclosing types until it reaches a type that is not
    /// compiler-generated. The result can be null if no such type encloses it.
    /// </summary>
    private static Type UnwrapCompilerGenerated(Type t)
    {
        while (t is not null && IsCompilerGeneratedType(t))
        {
            Type parent = t.DeclaringType ?? t.ReflectedType;
            t = parent;
        }

        return t;
    }

    /// <summary>
    /// Turns compiler names back into source names. An async method LoadAsync in HomeViewModel runs
    /// as MoveNext on "&lt;LoadAsync&gt;d__5" nested in HomeViewModel, which gives
    /// ("HomeViewModel", "LoadAsync"). A lambda "&lt;OnAppearing&gt;b__3_0" gives operation
    /// "OnAppearing".
    /// </summary>
    private static (string flow, string operation) GetReadableNames(Type declaringType, string methodName)
    {
        var unwrapped = UnwrapCompilerGenerated(declaringType);

        string flow = unwrapped?.Name ?? declaringType?.Name ?? "Unknown";

        string operation = methodName;
        if (string.Equals(operation, "MoveNext", StringComparison.Ordinal))
        {
            var owner = declaringType?.Name;
            operation = ParseBetweenAngleBrackets(owner) ?? operation;
        }

        if (operation.StartsWith('<'))
        {
            operation = ParseBetweenAngleBrackets(operation) ?? operation;
        }

        return (flow, operation);
    }

    /// <summary>
    /// Builds a new map with the listed keys first, skipping those that are missing or empty. All
    /// other entries follow, including empty values of listed keys.
    /// </summary>
    private static IDictionary<string, string> Prioritize(IDictionary<string, string> source, params string[] keysInOrder)
    {
        var outMap = new Dictionary<string, string>(StringComparer.Ordinal);
        foreach (var k in keysInOrder)
        {
            if (source.TryGetValue(k, out var v) && !string.IsNullOrEmpty(v))
                outMap.TryAdd(k, v);
        }

        foreach (var kv in source)
        {
            if (!outMap.ContainsKey(kv.Key))
                outMap[kv.Key] = kv.Value;
        }

        return outMap;
    }

    /// <summary>
    /// True only for types whose namespace starts with one of _appNsPrefixes, using an ordinal
    /// comparison.
    /// </summary>
    private static bool IsOurCode(Type t)
    {
        var ns = t?.Namespace;
        return !string.IsNullOrEmpty(ns) && _appNsPrefixes.Any(p => ns.StartsWith(p, StringComparison.Ordinal));
    }

    /// <summary>
    /// Converts the context to string pairs. Dictionaries pass through, key/value sequences and
    /// public properties are capped at 20, and a tag array becomes one JSON "context" value.
    /// </summary>
    private static IDictionary<string, string> ToProperties(object context)
    {
        if (context is null) return null;

        // Returned without a count cap or truncation here. Sanitize applies both later.
        if (context is IDictionary<string, string> dict)
            return dict;

        if (context is IEnumerable<KeyValuePair<string, object>> kvs)
        {
            var map = new Dictionary<string, string>(StringComparer.Ordinal);
            foreach (var kv in kvs)
            {
                // Keys that are blank or whitespace do not use up a slot. A repeated key keeps its
                // last value.
                if (map.Count >= MaxProps) break;
                if (!string.IsNullOrWhiteSpace(kv.Key))
                    map[kv.Key] = Truncate(ToStringSafe(kv.Value));
            }
            return map;
        }

        // Example: ["login","retry"] becomes context = ["login","retry"] as JSON text.
        if (context is string[] tags)
            return new Dictionary<string, string> { ["context"] = Truncate(ToStringSafe(tags)) };

        try
        {
            var map = new Dictionary<string, string>(StringComparer.Ordinal);

            // Only readable, non-indexed public properties are used, and at most the first 20 of
            // them.
            var props = context.GetType().GetProperties()
                               .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                               .Take(MaxProps);

            foreach (var p in props.ToList())
            {
                var val = p.GetValue(context, null);
                // A null property is kept as an empty string, so the key still shows up.
                if (val is null) { map[p.Name] = string.Empty; continue; }

                if (val is string s) { map[p.Name] = Truncate(s); continue; }

                if (IsPrimitiveLike(val))
                {
                    map[p.Name] = Truncate(Convert.ToString(val, CultureInfo.InvariantCulture) ?? string.Empty);
                }
                else
                {
                    map[p.Name] = Truncate(ToStringSafe(val));
                }
            }

            return map;
        }
        catch
        {
            // If reading a property throws, the whole object is serialized to JSON instead. If
            // that also fails, only the type name is recorded.
            try
            {
                var json = JsonSerializer.Serialize(context, _jsonOpts);
                return new Dictionary<string, string> { ["context"] = Truncate(json) };
            }
            catch
            {
                return new Dictionary<string, string> { ["context"] = "unhandled-context:" + context.GetType().Name };
            }
        }
    }

    /// <summary>
    /// Strings pass through, primitive-like values use invariant culture, and anything else becomes
    /// JSON, with ToString as the fallback when serialization throws.
    /// </summary>
    private static string ToStringSafe(object value)
    {
        if (value is null) return string.Empty;
        if (value is string s) return s;
        if (IsPrimitiveLike(value)) return Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;

        try { return JsonSerializer.Serialize(value, _jsonOpts); }
        catch { return value.ToString() ?? string.Empty; }
    }

    /// <summary>
    /// Primitive-like types are those with a plain invariant-culture string form: primitives,
    /// enums, decimal, DateTime, DateTimeOffset, Guid and TimeSpan.
    /// </summary>
    private static bool IsPrimitiveLike(object value)
    {
        var t = value.GetType();
        return t.IsPrimitive || t.IsEnum || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(DateTimeOffset) || t == typeof(Guid) || t == typeof(TimeSpan);
    }

    /// <summary>
    /// Produces the final property map. Blank keys are dropped, keys are trimmed, secret-like
    /// values are redacted, every value is truncated, and at most 20 entries are kept in
    /// enumeration order.
    /// </summary>
    private static IDictionary<string, string> Sanitize(IDictionary<string, string> input)
    {
        var map = new Dictionary<string, string>(StringComparer.Ordinal);
        if (input is null) return map;

        foreach (var kv in input)
        {
            if (string.IsNullOrWhiteSpace(kv.Key)) continue;

            // The cap counts kept entries, so blank keys that were skipped do not use up slots.
            if (map.Count >= MaxProps) break;

            var key = kv.Key.Trim();
            var val = kv.Value;

            var keyLower = key.ToLowerInvariant();
            // The check is a substring match. "UserPassword" and "AccessTokenExpiry" both become
            // "[REDACTED]".
            if (_piiKeysLower.Any(marker => keyLower.Contains(marker)))
                val = "[REDACTED]";

            map[key] = Truncate(val);
        }

        return map;
    }

    /// <summary>
    /// Null becomes empty. Longer strings are cut to their first 256 characters.
    /// </summary>
    private static string Truncate(string s)
    {
        if (string.IsNullOrEmpty(s)) return string.Empty;
        return s.Length <= MaxValueLength ? s : s.Substring(0, MaxValueLength);
    }
}
