// Stand-in for Unity 2/3's ObjectBuilder2 strategies: the strategy interface and base class, and
// the staged chain, whose stages run the parent container's strategies before its own.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.ObjectBuilder2
{
    /// <summary>
    /// Unity's interface also declares PreTearDown and PostTearDown; this stub has only the
    /// build-up pair.
    /// </summary>
    public interface IBuilderStrategy
    {
        void PreBuildUp(IBuilderContext context);
        void PostBuildUp(IBuilderContext context);
    }

    public abstract class BuilderStrategy : IBuilderStrategy
    {
        public virtual void PreBuildUp(IBuilderContext context)
        {
        }

        public virtual void PostBuildUp(IBuilderContext context)
        {
        }
    }

    public class StagedStrategyChain<TStage>
    {
        private readonly StagedStrategyChain<TStage> innerChain;
        private readonly List<IBuilderStrategy>[] stages = Enum.GetValues(typeof(TStage)).Cast<object>().Select(stage => new List<IBuilderStrategy>()).ToArray();

        public StagedStrategyChain(StagedStrategyChain<TStage> innerChain = null)
        {
            this.innerChain = innerChain;
        }

        public void Add(IBuilderStrategy strategy, TStage stage)
        {
            lock (stages)
                stages[Convert.ToInt32(stage)].Add(strategy);
        }

        public void AddNew<TStrategy>(TStage stage) where TStrategy : IBuilderStrategy, new()
        {
            Add(new TStrategy(), stage);
        }

        internal IBuilderStrategy[] MakeStrategyChain()
        {
            return Enumerable.Range(0, stages.Length).SelectMany(Stage).ToArray();
        }

        private IEnumerable<IBuilderStrategy> Stage(int stage)
        {
            lock (stages)
                return (innerChain == null ? Enumerable.Empty<IBuilderStrategy>() : innerChain.Stage(stage)).Concat(stages[stage]).ToList();
        }
    }
}
