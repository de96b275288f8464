using System;
using System.Collections.Generic;
using System.Reflection;
using App.Rules.Defaults;
using App.Rules.Fallback;
using ItemProcessing;
using LadderPrimitives;
using PeltaRo.App.XCPLC;
using Xunit;

namespace PeltaRo.Tests
{
    public class PeltaRoRulesTests
    {
        private static Predicate<DataBlock> Rule(Type t, string field)
        {
            return (Predicate<DataBlock>)t.GetField(field, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        [Fact]
        public void DefaultAndFallbackRulesRetypeBlocksAndMatchNothing()
        {
            var blocks = new List<DataBlock>
            {
                new DataBlock { Type = FReferenceType.initial_value },
                new DataBlock { Type = FReferenceType.undefined },
                new DataBlock { Type = FReferenceType.initial_state },
            };

            Assert.Null(blocks.Find(Rule(typeof(DefaultMatchRule), "functionInOutPredicate")));
            Assert.Equal(new[] { FReferenceType.undefined, FReferenceType.undefined, FReferenceType.initial_state },
                blocks.ConvertAll(b => b.Type).ToArray());

            Assert.Null(blocks.Find(Rule(typeof(FallbackMatchRule), "functionBlockInOutPredicate")));
            Assert.Equal(new[] { FReferenceType.initial_state, FReferenceType.initial_state, FReferenceType.initial_state },
                blocks.ConvertAll(b => b.Type).ToArray());

            IItemProcessor rule = new DefaultMatchRule();
            var node = new LadNode { IsEnable = true };
            Assert.True(rule.ProcessItems(blocks, ref node, null, new string[0], new List<string>()));
            Assert.True(node.IsEnable);
            Assert.IsType<DefaultMatchRule>(new DefaultMatchRule().Clone());
        }
    }
}
