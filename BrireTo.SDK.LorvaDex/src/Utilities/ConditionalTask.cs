/*
 * Runs caller-supplied checks and actions on the thread pool and reports the outcome as a
 * Task<bool>. One method retries a function until it returns true or the tries run out. The other
 * two poll a precondition and, once it holds, run an action and yield true. No state is shared
 * between calls.
 */
using System;
using System.Threading.Tasks;

namespace BrireTo.SDK.LorvaDex.Utilities
{
    /// <summary>   Awaits conditions before executing work. </summary>
    public class ConditionalTask
    {
        /// <summary>   Executes the given function as a Task up to a given number of tries, with a readonly pass on failure. </summary>
        /// <param name="func">     The function to execute. </param>
        /// <param name="tries"> Number of tries. A count of 0 or less will try once. </param>
        /// <returns>   Result of the executed function. False if it never returned true. </returns>
        public async Task<bool> ExecuteAsyncAfter(Func<bool> func, int tries)
        {
            // Clamps the count so 0 or -5 still gives one attempt, while 3 gives at most three.
            int tryCount = tries < 1 ? 1 : tries;
            for (int attempts = 0; attempts < tryCount; ++attempts)
            {
                // Each attempt runs on the thread pool; a true on the second of three tries
                // returns at once and skips the third.
                bool ret = await Task.Run(func);
                if (ret) return ret;
            }
            return false;
        }

        /// <summary>   Postpones execution of the given Task until the given predicate returns true. </summary>
        /// <param name="precondition"> The function to predict execution of the given Task. </param>
        /// <param name="task">         The task to execute if the precondition resolves to true. </param>
        /// <returns>   The result of the given task. </returns>
        public async Task<bool> ExecuteUntilAsync(Func<bool> precondition, Action task)
        {
            // Polls back to back with no pause; if the precondition never returns true, the
            // returned Task never completes.
            while (await Task.Run(precondition) == false)
            {
            }
            return await Task.Run(() => 
            {
                task();
                return true;
            });
        }

        /// <summary>   Executes the until asynchronous. </summary>
        /// <param name="precondition"> The precondition. </param>
        /// <param name="task">         The task. </param>
        /// <param name="timeout">      The timeout. </param>
        /// <returns>   A Task&lt;bool&gt; </returns>
        public async Task<bool> ExecuteUntilAsync(Func<bool> precondition, Action task, TimeSpan timeout)
        {
            DateTime killtime = DateTime.Now.Add(timeout);
            while (await Task.Run(precondition) == false)
            {
                if (DateTime.Now >= killtime)
                    return false;
                // Between false polls it waits about a second, so a 3-second timeout gives roughly
                // four checks before it returns false without running the task.
                await Task.Run(async () => await Task.Delay(1000));
            }
            return await Task.Run(() =>
            {
                task();
                return true;
            });
        }
    }
}
