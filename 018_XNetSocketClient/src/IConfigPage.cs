/// <summary>
/// Copies settings both ways between a page's controls and a data object.
/// </summary>
interface IConfigPage
{
    void UIToData(object p0);

    void DataToUI(object p0);
}
