using PeltaRo.App.CommConfig;

namespace ParamsInterfaces
{
    /// <summary>
    /// A panel that edits one kind of communication parameters.
    /// </summary>
    public interface ILocalControlAPI
    {
        bool GetIsShowResult();

        void SetIsShowResult(bool isShow);

        void InitForm(CommParams commParams);

        CommParams GetCommParams();
    }
}
