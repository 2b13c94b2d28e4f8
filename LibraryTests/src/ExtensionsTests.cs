/*
 * Compiles the expression from Extensions.IsIn over {3, 5} and expects it to accept exactly those
 * ids, rejecting 4 and 0.
 */
using System.Linq.Dynamic;
using NUnit.Framework;

namespace LibraryTests
{
    [TestFixture]
    public class ExtensionsTests
    {
        [Test]
        public void IsInMatchesOnlyTheGivenIds()
        {
            var isIn = Extensions.IsIn(new[] { 3, 5 }).Compile();
            Assert.That(isIn(3) && isIn(5), Is.True);
            Assert.That(isIn(4) || isIn(0), Is.False);
        }
    }
}
