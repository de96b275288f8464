/*
 * Builds the register comment list from fixed register-type templates, pairing each template with
 * one of four stub objects kept in a static list. LoadComments resets the stubs and then makes
 * three passes. The first pass runs nine families sixteen times, the second fills the index into
 * seven families for elements 0 to 8, and the third adds seven families once each. TryFindStub
 * looks in the same list for the first stub whose IsMatch accepts a name. The stubs are static and
 * shared by every load, which is why each load begins by resetting them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommentCatalog
{
    partial class RegCommentCatalog
    {
        /// <summary>
        /// LoadComments takes stubs by position (0 First, 1 Second, 2 Third, 3 Fourth), and
        /// TryFindStub returns the earliest match, so reordering this list changes both.
        /// </summary>
        static List<RegisterCommentFamilies.RegCommentBase> commentStubs = new List<RegisterCommentFamilies.RegCommentBase>
        {
            new CommentStubs.First.FirstCommentStub(),
            new CommentStubs.Second.SecondCommentStub(),
            new CommentStubs.Third.ThirdCommentStub(),
            new CommentStubs.Fourth.FourthCommentStub()
        };

        /// <summary>
        /// The list is passed by ref so that a null argument can be replaced by a new list the
        /// caller then sees. An existing list is not cleared here.
        /// </summary>
        internal static void LoadComments(ref List<PeltaRo.App.XCPLC.SeriableRegComment.RegComment> comments)
        {
            if (comments == null)
                comments = new List<PeltaRo.App.XCPLC.SeriableRegComment.RegComment>();
            // The stubs outlive a single call, so each one is restarted before any pass uses it.
            commentStubs.ForEach(stub => stub.RestartIndex());
            // Runs 16 times; the loop body never reads index: each pass adds the next element
            // (0 to 15) of the same nine families, numbered by the stubs.
            for (int index = 0; index < 0x10; ++index)
            {

                // Stub 0 (First) serves LX0, LY0 and ST0, and stub 2 (Third) serves the other six
                // families.
                AddCommentByRegType("LX0.{0}", "LX0.X{0}", commentStubs[0], comments);
                AddCommentByRegType("LD2.{0}", "LD2.L{0}", commentStubs[2], comments);
                AddCommentByRegType("LK2.{0}", "LK2.L{0}", commentStubs[2], comments);
                AddCommentByRegType("LY0.{0}", "LY0.Q{0}", commentStubs[0], comments);
                AddCommentByRegType("TN1.{0}", "TN1.N{0}", commentStubs[2], comments);
                AddCommentByRegType("TR1.{0}", "TR1.T{0}", commentStubs[2], comments);
                AddCommentByRegType("SS1.{0}", "SS1.S{0}", commentStubs[2], comments);
                AddCommentByRegType("ST0.{0}", "ST0.A{0}", commentStubs[0], comments);
                AddCommentByRegType("CN1.{0}", "CN1.C{0}", commentStubs[2], comments);
            }
            // Here the index is filled in before the call. For example, index 4 turns the first
            // argument into "LD3.4", whose comment is "LD3.L4": nine elements, 0 through 8, per
            // register type.
            for (int index = 0; index < 9; ++index)
            {
                // Every family in this pass uses stub 3 (Fourth).
                AddCommentByRegType($"LD3.{index}", "LD3.L{0}", commentStubs[3], comments);
                AddCommentByRegType($"LK3.{index}", "LK3.L{0}", commentStubs[3], comments);
                AddCommentByRegType($"LY3.{index}", "LY3.Q{0}", commentStubs[3], comments);
                AddCommentByRegType($"TN3.{index}", "TN3.N{0}", commentStubs[3], comments);
                AddCommentByRegType($"TR3.{index}", "TR3.T{0}", commentStubs[3], comments);
                AddCommentByRegType($"SS3.{index}", "SS3.S{0}", commentStubs[3], comments);
                AddCommentByRegType($"CN3.{index}", "CN3.C{0}", commentStubs[3], comments);
            }
            // These calls sit outside any loop and keep "{0}" unfilled in both arguments, so each
            // of these seven families is added once per load, all through stub 1 (Second).
            AddCommentByRegType("LD5.{0}", "LD5.L{0}", commentStubs[1], comments);
            AddCommentByRegType("LK5.{0}", "LK5.L{0}", commentStubs[1], comments);
            AddCommentByRegType("LY5.{0}", "LY5.Q{0}", commentStubs[1], comments);
            AddCommentByRegType("TN5.{0}", "TN5.N{0}", commentStubs[1], comments);
            AddCommentByRegType("TR5.{0}", "TR5.T{0}", commentStubs[1], comments);
            AddCommentByRegType("SS5.{0}", "SS5.S{0}", commentStubs[1], comments);
            AddCommentByRegType("CN5.{0}", "CN5.C{0}", commentStubs[1], comments);
            return;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool TryFindStub(string name, out RegisterCommentFamilies.RegCommentBase stub)
        {
            // Where is lazy, so MoveNext stops at the first stub that matches and later stubs are
            // never tested. If both Second and Third matched a name, Second would be returned
            // because it comes first in the list.
            var enumerator = commentStubs.Where( item => item.IsMatch( name )).GetEnumerator();
            if ( enumerator.MoveNext() )
            {
                stub = enumerator.Current;
                return true;
            }

            stub = null;
            return false;
        }

    }
}

namespace CommentStubs.First
{
    /// <summary>
    /// The four stub classes add no members, so all their behaviour comes from RegCommentBase.
    /// </summary>
    internal class FirstCommentStub : RegisterCommentFamilies.RegCommentBase
    {
    }
}

namespace CommentStubs.Second
{
    internal class SecondCommentStub : RegisterCommentFamilies.RegCommentBase
    {
    }
}

namespace CommentStubs.Third
{
    internal class ThirdCommentStub : RegisterCommentFamilies.RegCommentBase
    {
    }
}

namespace CommentStubs.Fourth
{
    internal class FourthCommentStub : RegisterCommentFamilies.RegCommentBase
    {
    }
}
