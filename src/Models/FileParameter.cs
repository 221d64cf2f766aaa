// The generated NSwag client's file-upload parameter (a helper class, not a DTO).
namespace DraraRel.Models {
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "12.2.5.0 (NJsonSchema v9.13.37.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class FileParameter
    {
        public FileParameter (System.IO.Stream data)
            : this (data, null)
        {
        }

        public FileParameter (System.IO.Stream data, string fileName)
            : this (data, fileName, null)
        {
        }

        public FileParameter (System.IO.Stream data, string fileName, string contentType)
        {
            Data = data;
            FileName = fileName;
            ContentType = contentType;
        }

        public System.IO.Stream Data { get; private set; }

        public string FileName { get; private set; }

        public string ContentType { get; private set; }
    }
}
