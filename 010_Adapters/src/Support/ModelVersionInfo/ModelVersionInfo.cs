namespace Support
{
    /// <summary>Model/version identifiers shared by the modules (used as Support.ModelVersionInfo.X and via using static).</summary>
    public class ModelVersionInfo
    {
        public enum ModelInfoID
        {
        }

        public enum InterfaceType
        {
        }

        public enum AgreementType
        {
        }
    }
}
