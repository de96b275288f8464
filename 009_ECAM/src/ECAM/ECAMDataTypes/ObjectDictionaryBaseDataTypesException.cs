/*
 * Exception tied to ObjectDictionaryBaseDataTypesErrEnum errors; its constructor runs the
 * parameterless base constructor, and ErrMsg returns null.
 */
using System;

namespace ECAM.ECAMDataTypes
{
    public class ObjectDictionaryBaseDataTypesException : Exception
    {
        ObjectDictionaryBaseDataTypesErrEnum err;

        public ObjectDictionaryBaseDataTypesException(ObjectDictionaryBaseDataTypesErrEnum err)
        {
        
        }

        public string ErrMsg()
        {
           
            return null;
        }
    }
}
