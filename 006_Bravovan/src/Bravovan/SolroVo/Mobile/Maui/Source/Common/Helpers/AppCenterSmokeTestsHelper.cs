/*
 * Runs twelve deliberately failing scenarios one after another and hands each caught exception to
 * ErrorTrackingHelper.TrackError, with a tag from "T1" to "T10" or a custom property dictionary.
 * The scenarios cover synchronous throws, wrapped exceptions, parallel and nested async faults,
 * rethrows, a missing file and an exception carrying Data entries. The last two pass dictionaries
 * whose enumeration throws, so TrackError itself may fail. Those two calls sit inside empty catch
 * blocks so that RunAsync can still finish.
 */
namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Helpers;

/// <summary>
/// Helper for running various test scenarios to verify error tracking functionality.
/// It throws several exceptions and reports each of them.
/// </summary>
public static class AppCenterSmokeTestsHelper
{
    /// <summary>
    /// Each scenario catches the exception it raises before reporting it. Only steps 11 and 12 also
    /// swallow exceptions thrown by TrackError itself.
    /// </summary>
    public static async Task RunAsync()
    {
        // 1) Same-method throw/catch
        TryCatch(static () =>
        {
            throw new InvalidOperationException("Test#1: same-method throw/catch");
        }, "T1");

        // 2) Separate-method catch
        try { InnerThrow2(); }
        catch (Exception ex) { ErrorTrackingHelper.TrackError(ex, ["T2"]); }

        // 3) Wrapped + InnerException chain
        try { WrapThenThrow3(); }
        catch (Exception ex) { ErrorTrackingHelper.TrackError(ex, ["T3"]); }

        // 4) Exceptions from parallel tasks
        try { await Aggregate4(); }
        catch (Exception ex) { ErrorTrackingHelper.TrackError(ex, ["T4"]); }

        // 5) Deep async awaits then throw
        try { await DeepAsync5(); }
        catch (Exception ex) { ErrorTrackingHelper.TrackError(ex, ["T5"]); }

        // 6) Crash via Task.Run
        try { await Task.Run(() => throw new ApplicationException("Test#6: Task.Run explosion")); }
        catch (Exception ex) { ErrorTrackingHelper.TrackError(ex, ["T6"]); }

        // 7) Rethrow scenario
        try { Rethrow7(); }
        catch (Exception ex) { ErrorTrackingHelper.TrackError(ex, ["T7"]); }

        // 8) Opening a file that does not exist
        try {
            // Opening a path that does not exist throws before any stream is created, so the
            // discarded using variable has nothing to dispose.
            using var _ = File.Open("/definitely/does/not/exist", FileMode.Open);
        }
        catch (Exception ex) { ErrorTrackingHelper.TrackError(ex, ["T8"]); }

        // 9) Another common: FormatException with Data bag
        try {
            // The object initializer writes through the indexer of the exception's existing Data
            // dictionary, adding one "hint" entry.
            throw new FormatException("Test#9: bad format") {
                Data = { ["hint"] = "please don't parse nonsense" }
            };
        }
        catch (Exception ex) { ErrorTrackingHelper.TrackError(ex, ["T9"]); }

        // 10) Custom exception flowing from callback
        try {
            // CallbackStyle10 awaits this lambda and rethrows its exception unchanged. The
            // NotSupportedException therefore arrives here after the 10 ms delay.
            await CallbackStyle10(static async () =>
            {
                await Task.Delay(10);
                throw new NotSupportedException("Test#10: callback kaboom");
            });
        }
        catch (Exception ex) { ErrorTrackingHelper.TrackError(ex, ["T10"]); }

        // 11) Properties whose enumeration and copy throw inside the helper
        try {
            var poisonEx = new ApplicationException("Test#11: poison properties cause helper failure");
            var poisonProps = new PoisonProps();
            // Any exception TrackError raises while reading these properties is swallowed by the
            // empty catch below.
            ErrorTrackingHelper.TrackError(poisonEx, poisonProps);
        }
        catch { }

        // 12) Properties that yield one entry and then throw during enumeration
        try {
            var nastyEx = new ApplicationException("Test#12: nastier failure inside ErrorTrackingHelper (pre-sanitize)");
            var nastyProps = new NastyPropsForCopy();
            // Same pattern, but this dictionary hands out one entry before failing, so a reader
            // gets partway through before the exception.
            ErrorTrackingHelper.TrackError(nastyEx, nastyProps);
        }
        catch { }
    }

    /// <summary>
    /// Reports, under the given tag, only exceptions thrown by act. Exceptions from TrackError
    /// itself propagate to the caller.
    /// </summary>
    private static void TryCatch(Action act, string tag)
    {
        try { act(); }
        catch (Exception ex) { ErrorTrackingHelper.TrackError(ex, [tag]); }
    }


    private static void InnerThrow2() { throw new NullReferenceException("Test#2: inner throw"); }
    private static void WrapThenThrow3()
    {
        // Throwing a new exception with ex as its inner exception builds a two-level chain.
        try { throw new ArgumentOutOfRangeException("x", "Test#3: wrapped inner"); }
        catch (Exception ex) { throw new InvalidProgramException("Test#3: wrapper", ex); }
    }

    private static async Task Aggregate4()
    {
        // Both tasks start at once and fault independently. Whichever fault await does not rethrow
        // remains only inside the WhenAll task's Exception.
        var t1 = Task.Run(() => throw new IOException("Test#4A: IO oops"));
        var t2 = Task.Run(() => throw new TimeoutException("Test#4B: timeout yolo"));
        await Task.WhenAll(t1, t2);
    }

    private static async Task DeepAsync5()
    {
        await DeepStep1();

        static async Task DeepStep1() => await DeepStep2();
        // The continuation runs after the 5 ms delay and throws, faulting its task. The fault then
        // travels up through DeepStep2, DeepStep1 and DeepAsync5 to RunAsync.
        static async Task DeepStep2() => await Task.Delay(5).ContinueWith(_ => throw new DivideByZeroException("Test#5: async deep"));
    }

    private static void Rethrow7()
    {
        try { throw new KeyNotFoundException("Test#7: first throw"); }
        catch { throw; } // preserve stack (first frame still here)
    }

    private static async Task CallbackStyle10(Func<Task> callback)
    {
        // The bare rethrow passes the callback's exception on as is, so the caller sees its own
        // type rather than a wrapper.
        try { await callback(); }
        catch { throw; }
    }

    /// <summary>
    /// IDictionary whose first enumeration throws after yielding one entry
    /// and whose CopyTo always throws.
    /// </summary>
    private sealed class PoisonProps : IDictionary<string, string>
    {
        /// <summary>
        /// Set only when a pass reaches its second MoveNext. A reader that takes the first entry
        /// and stops never sets it, so the next full pass still throws.
        /// </summary>
        private bool _boomTriggered;

        /// <summary>
        /// The first full pass yields ("Case","T11") and then throws InvalidOperationException.
        /// Every later pass yields that entry and ends normally.
        /// </summary>
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            yield return new KeyValuePair<string, string>("Case", "T11");
            if (!_boomTriggered)
            {
                _boomTriggered = true;
                throw new InvalidOperationException("Poison enumerator: boom inside ErrorTrackingHelper");
            }
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        public void Add(KeyValuePair<string, string> item) => throw new NotSupportedException();
        public void Clear() => throw new NotSupportedException();
        public bool Contains(KeyValuePair<string, string> item) => false;
        /// <summary>
        /// Throws on every call, so copying into an array fails whatever the enumerator's state.
        /// </summary>
        public void CopyTo(KeyValuePair<string, string>[] array, int arrayIndex) => throw new NotSupportedException();
        public bool Remove(KeyValuePair<string, string> item) => throw new NotSupportedException();
        public int Count => 1;
        public bool IsReadOnly => true;
        public void Add(string key, string value) => throw new NotSupportedException();
        public bool ContainsKey(string key) => key == "Case";
        public bool Remove(string key) => throw new NotSupportedException();
        public bool TryGetValue(string key, out string value)
        {
            if (key == "Case") { value = "T11"; return true; }
            value = string.Empty; return false;
        }
        public string this[string key]
        {
            // Returns "T11" for "Case". Any other key throws, whereas TryGetValue returns false
            // with an empty string.
            get => key == "Case" ? "T11" : throw new NotSupportedException();
            set => throw new NotSupportedException();
        }
        public ICollection<string> Keys => ["Case"];
        public ICollection<string> Values => ["T11"];
    }

    /// <summary>
    /// Similar to PoisonProps, but this one yields one valid entry only once and
    /// explodes during every enumeration.
    /// </summary>
    private sealed class NastyPropsForCopy : IDictionary<string, string>
    {
        /// <summary>
        /// Set on the first MoveNext of the first pass. That pass yields one entry and then throws,
        /// and every later pass throws without yielding anything.
        /// </summary>
        private bool _yieldedFirst;

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            if (!_yieldedFirst)
            {
                _yieldedFirst = true;
                yield return new KeyValuePair<string, string>("Case", "T12");
            }
            throw new InvalidOperationException("NastyPropsForCopy: explode during enumeration");
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        public void Add(KeyValuePair<string, string> item) => throw new NotSupportedException();
        public void Clear() => throw new NotSupportedException();
        public bool Contains(KeyValuePair<string, string> item) => false;
        public void CopyTo(KeyValuePair<string, string>[] array, int arrayIndex) => throw new NotSupportedException();
        public bool Remove(KeyValuePair<string, string> item) => throw new NotSupportedException();
        public int Count => 1;
        public bool IsReadOnly => true;
        public void Add(string key, string value) => throw new NotSupportedException();
        public bool ContainsKey(string key) => key == "Case";
        public bool Remove(string key) => throw new NotSupportedException();
        public bool TryGetValue(string key, out string value)
        {
            if (key == "Case") { value = "T12"; return true; }
            value = string.Empty; return false;
        }
        public string this[string key]
        {
            // Unknown keys return an empty string instead of throwing, unlike the PoisonProps
            // indexer.
            get => key == "Case" ? "T12" : string.Empty;
            set => throw new NotSupportedException();
        }
        public ICollection<string> Keys => ["Case"];
        public ICollection<string> Values => ["T12"];
    }
}
