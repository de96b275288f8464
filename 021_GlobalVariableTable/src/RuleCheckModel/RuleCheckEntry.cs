/*
 * Pairs a variable's DataInfo with its RuleCheckErrResult in one small value type, filled in a
 * single step by the constructor.
 */
namespace RuleCheckModel
{
    using System.Runtime.CompilerServices;
    using Support.POUInfoNS;

/// <summary>
/// 外部および内部変数テーブルアイテム
/// </summary>
    internal struct RuleCheckEntry
    {
        /// <summary>
        /// 変数情報
        /// </summary>
        public DataInfo VarInfo;
        /// <summary>
        /// ルールチェックの結果
        /// </summary>
        public RuleCheckErrResult RuleCheckResult;
        /// <summary>
        /// 初期化
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuleCheckEntry(DataInfo info, RuleCheckErrResult result)
        {
            // Both fields are assigned here, since a struct constructor must set every field
            // before it returns.
            this.VarInfo = info;
            this.RuleCheckResult = result;
        }
    }
}
