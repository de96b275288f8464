namespace FuncBlockModule.Core.SourceNS.FuncBlockManager
{
    public partial class FuncBlockArrayList
    {
        public FuncBlock GetByIndex(int index)
        {
            return this[index];
        }
    }
}
