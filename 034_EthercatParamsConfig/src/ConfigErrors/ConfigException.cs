/*
 * Exception type that holds a FailureReason in a private field and exposes GetErrorText, which
 * returns null.
 */
namespace ConfigErrors {
    
    
    internal class ConfigException : System.Exception {
        
        private FailureReason reason;
        
        public ConfigException(FailureReason reason) {
        }
        
        public string GetErrorText() {
            return null;
        }
    }
}
