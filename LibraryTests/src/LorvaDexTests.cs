/*
 * Tests utilities from BrireTo.SDK.LorvaDex.Utilities: the retry and polling methods of
 * ConditionalTask, the download path patterns, CustomSemaphore, the JSON converters that write
 * numbers as display strings, DisposeOnSetDisposible, two event argument types, Doze.Delay and
 * DynamicLoader.InvokeStatic. Each test builds its own objects, so the only state shared between
 * tests is the static Loaded.Args.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using BrireTo.SDK.LorvaDex.Utilities;
using Newtonsoft.Json;
using NUnit.Framework;

namespace LibraryTests
{
    [TestFixture]
    public class LorvaDexTests
    {
        [Test]
        public async Task ExecuteAsyncAfterRetriesUntilTrueOrTriesRunOut()
        {
            var conditional = new ConditionalTask();
            int calls = 0;
            // The condition counts its calls and turns true on the second one, so success comes
            // after 2 of the 3 allowed tries.
            Assert.That(await conditional.ExecuteAsyncAfter(() => ++calls == 2, 3), Is.True);
            Assert.That(calls, Is.EqualTo(2));
            calls = 0;
            // A condition that is never true uses up all 3 tries and the call returns false.
            Assert.That(await conditional.ExecuteAsyncAfter(() => ++calls < 0, 3), Is.False);
            Assert.That(calls, Is.EqualTo(3));
            calls = 0;
            // Even with 0 tries the condition is evaluated once, as the expected count of 1 shows.
            Assert.That(await conditional.ExecuteAsyncAfter(() => ++calls < 0, 0), Is.False);
            Assert.That(calls, Is.EqualTo(1));
        }

        [Test]
        public async Task ExecuteUntilAsyncRunsTheTaskOnceThePreconditionHolds()
        {
            var conditional = new ConditionalTask();
            int polls = 0;
            bool ran = false;
            // The precondition holds from the third poll on, and the task sets ran only if it sees
            // polls at 3 or more, so ran being true shows the task waited for the precondition.
            Assert.That(await conditional.ExecuteUntilAsync(() => ++polls >= 3, () => ran = polls >= 3), Is.True);
            Assert.That(ran, Is.True);
            polls = 0;
            ran = false;
            // Same case with an explicit timeout of 5 seconds, far more than the two polls need.
            Assert.That(await conditional.ExecuteUntilAsync(() => ++polls >= 2, () => ran = true, TimeSpan.FromSeconds(5)), Is.True);
            Assert.That(ran, Is.True);
        }

        [Test]
        public async Task ExecuteUntilAsyncGivesUpAtTheTimeout()
        {
            bool ran = false;
            // A precondition that never holds makes the call return false once the 500 ms timeout
            // passes, and the task must not run at all.
            Assert.That(await new ConditionalTask().ExecuteUntilAsync(() => false, () => ran = true, TimeSpan.FromMilliseconds(500)), Is.False);
            Assert.That(ran, Is.False);
        }

        [Test]
        public void DownloadPatternsMatchOnlyInvalidCharacters()
        {
            // InvalidPathPattern matches the NUL character but not letters, digits, a space, a dot
            // or '/', while InvalidFileNamePattern matches in "downloads/log.txt" but not in "log
            // 1.txt", so only the '/' can be what it matches.
            Assert.That(CreateDownloadPath.InvalidPathPattern.IsMatch("downloads/a\0b"), Is.True);
            Assert.That(CreateDownloadPath.InvalidPathPattern.IsMatch("downloads/log 1.txt"), Is.False);
            Assert.That(CreateDownloadPath.InvalidFileNamePattern.IsMatch("downloads/log.txt"), Is.True);
            Assert.That(CreateDownloadPath.InvalidFileNamePattern.IsMatch("log 1.txt"), Is.False);
        }

        [Test]
        public async Task LockLetsOneHolderInAtATime()
        {
            using var semaphore = new CustomSemaphore();
            var events = new List<string>();
            // Each holder takes the lock, records its entry, sleeps 200 ms inside, then records
            // its exit; the list has its own lock because both tasks add to it.
            Task Hold(string name) => Task.Run(() =>
            {
                using (semaphore.Lock())
                {
                    lock (events) events.Add("enter " + name);
                    Thread.Sleep(200);
                    lock (events) events.Add("exit " + name);
                }
            });
            var first = Hold("a");
            // The 50 ms head start lets a take the lock first, so b must wait while a is still
            // sleeping inside.
            await Task.Delay(50);
            await Task.WhenAll(first, Hold("b"));
            // If both were let in, b's entry would land between a's entry and exit.
            Assert.That(events, Is.EqualTo(new[] { "enter a", "exit a", "enter b", "exit b" }));
        }

        [Test]
        public void ConvertersWriteDisplayStringsAndReadThemBack()
        {
            // FloatJsonConverter writes a float as a JSON string with at most two decimals:
            // 3.14159 gives "3.14", and 30000000 is written in full, without exponent or decimals.
            Assert.That(JsonConvert.SerializeObject(3.14159f, new FloatJsonConverter()), Is.EqualTo("\"3.14\""));
            Assert.That(JsonConvert.SerializeObject(0.29f, new FloatJsonConverter()), Is.EqualTo("\"0.29\""));
            Assert.That(JsonConvert.SerializeObject(30000000f, new FloatJsonConverter()), Is.EqualTo("\"30000000\""));
            Assert.That(JsonConvert.DeserializeObject<float>("\"2.5\"", new FloatJsonConverter()), Is.EqualTo(2.5f));
            // IntToHHMMSSJsonConverter treats the int as seconds: 3725 = 3600 (1 h) + 120 (2 min)
            // + 5, written as 01:02:05 and read back to 3725.
            Assert.That(JsonConvert.SerializeObject(3725, new IntToHHMMSSJsonConverter()), Is.EqualTo("\"01:02:05\""));
            Assert.That(JsonConvert.DeserializeObject<int>("\"01:02:05\"", new IntToHHMMSSJsonConverter()), Is.EqualTo(3725));
            // IntToYYYMMDDJsonConverter splits the uint's decimal digits into year 2025, month 03
            // and day 04, and joins them back when reading.
            Assert.That(JsonConvert.SerializeObject(20250304u, new IntToYYYMMDDJsonConverter()), Is.EqualTo("\"2025-03-04\""));
            Assert.That(JsonConvert.DeserializeObject<uint>("\"2025-03-04\"", new IntToYYYMMDDJsonConverter()), Is.EqualTo(20250304u));
            var unit = new UnitSerializingConverter<float>(new FloatJsonConverter(), () => "dB");
            // The wrapped output carries no unit text, and -2.567 becomes -2.56 rather than -2.57,
            // so the extra digits are cut, not rounded.
            Assert.That(JsonConvert.SerializeObject(-2.567f, unit), Is.EqualTo("\"-2.56\""));
            Assert.That(JsonConvert.DeserializeObject<float>("\"-2.56\"", unit), Is.EqualTo(-2.56f));
        }

        [Test]
        public void ConvertersKeepTheExistingValueOnUnparsableText()
        {
            // Unparsable text, including a date without its day, leaves the fresh target at 0 and
            // no exception is expected.
            Assert.That(JsonConvert.DeserializeObject<float>("\"n/a\"", new FloatJsonConverter()), Is.EqualTo(0f));
            Assert.That(JsonConvert.DeserializeObject<int>("\"n/a\"", new IntToHHMMSSJsonConverter()), Is.EqualTo(0));
            Assert.That(JsonConvert.DeserializeObject<uint>("\"2025-03\"", new IntToYYYMMDDJsonConverter()), Is.EqualTo(0u));
        }

        private class Tracked : IDisposable
        {
            public int Disposals;
            public void Dispose() => Disposals++;
        }

        [Test]
        public void DisposeOnSetDisposesThePreviousAndTheCurrentElement()
        {
            var first = new Tracked();
            var second = new Tracked();
            var holder = new DisposeOnSetDisposible<Tracked> { Element = first };
            holder.Element = second;
            // Assigning a new Element disposes the one it replaces, never the new one.
            Assert.That((first.Disposals, second.Disposals), Is.EqualTo((1, 0)));
            holder.Dispose();
            holder.Dispose();
            // Disposing the holder disposes the current element once; the second Dispose call adds
            // nothing, as the counts (1, 1) show.
            Assert.That((first.Disposals, second.Disposals), Is.EqualTo((1, 1)));
        }

        [Test]
        public void HandlersReadTheEventArguments()
        {
            var seen = new List<object>();
            EventHandler<ProgressEventArgs> progress = (s, e) => seen.AddRange(new object[] { e.Message, e.Percent, e.Count, e.Total });
            EventHandler<BleDataIdEventArgs> data = (s, e) => seen.AddRange(new object[] { e.Id, e.Data.Length, e.IsConnected, e.IsAdvertisingData });
            progress(this, new ProgressEventArgs("download", 25, 3, 12));
            data(this, new BleDataIdEventArgs { Id = "meter", Data = new byte[2], IsConnected = true });
            // Handlers add properties in a fixed order, so this one comparison checks the
            // ProgressEventArgs constructor order (message, percent, count, total) and that the
            // unset IsAdvertisingData reads false.
            Assert.That(seen, Is.EqualTo(new object[] { "download", 25, 3, 12, "meter", 2, true, false }));
        }

        [Test]
        public void DozeDelayWaits()
        {
            var watch = Stopwatch.StartNew();
            Doze.Delay(200);
            // The call blocks the thread; checking for 190 rather than 200 leaves 10 ms of slack.
            Assert.That(watch.ElapsedMilliseconds, Is.GreaterThanOrEqualTo(190));
        }

        public class Loaded
        {
            /// <summary>
            /// Static, so the test can read the arguments after the loader has built the instance;
            /// each construction overwrites it.
            /// </summary>
            public static object[] Args;
            public Loaded(string name, int count) { Args = new object[] { name, count }; }
        }

        [Test]
        public void InvokeStaticCreatesTheNamedTypeWithTheArguments()
        {
            // The '+' names the nested Loaded class; the constructor taking a string and an int
            // must run with "probe" and 2.
            DynamicLoader.InvokeStatic("LibraryTests", "LibraryTests.LorvaDexTests+Loaded", "probe", 2);
            Assert.That(Loaded.Args, Is.EqualTo(new object[] { "probe", 2 }));
        }
    }
}
