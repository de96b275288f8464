/*
 * Value type holding a model name, with a bool-returning file read.
 */
namespace PeltaRo.App.Plugins
{
    /// <summary>
    /// Being a struct, it is copied on assignment or pass, so changes made through a copy don't
    /// reach the original.
    /// </summary>
    public struct Model_Config
    {
        public string Model_Use_Name;

        public bool ReadFromFile(string filePath)
        {
            return true;
        }
    }
}
