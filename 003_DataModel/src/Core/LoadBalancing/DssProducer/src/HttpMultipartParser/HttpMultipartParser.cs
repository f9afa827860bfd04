using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

using IXVEVO.Mfp.App.Framework;

namespace IXVEVO.Dss.App.Web.Framework
{
    public class HttpMultipartParser
    {
        /// <summary>
        /// The default chunk is 40960 bytes, i.e. 40 KiB (40 × 1024).
        /// </summary>
        public const int DEFAULT_CHUNK_SIZE = 40960;
        private int _currentMasterOffset;
        private static string _namePattern;
        private static string _fileNamePattern;
        private static string _contentTypePattern;
        private static Regex _nameRegex;
        private static Regex _fileNameRegex;
        private static Regex _contentTypeRegex;
        private String _localTemporaryStoragePath;
        private int _chunkBufferSize;
        private int _boundaryBufferSize;
        private List<HttpMultipartFormData> _parameters;
        private List<HttpMultipartFormFile> _files;
        /// <summary>
        /// Path used to store temporary files during processing
        /// </summary>
        public string LocalTemporaryStoragePath
        {
            get;
            private set;
        }
        /// <summary>
        /// Chunk buffer size in bytes
        /// </summary>
        public int ChunkBufferSize
        {
            // The setters are private, so only the parser sets these sizes; callers can read them
            // but not change them.
            get;
            private set;
        }
        /// <summary>
        /// Boundary buffer size in bytes
        /// </summary>
        public int BoundaryBufferSize
        {
            get;
            private set;
        }
        /// <summary>
        /// General Multipart Form Data
        /// </summary>
        public List<HttpMultipartFormData> Parameters
        {
            // Callers cannot replace either list, but the returned List instances stay mutable, so
            // adding or removing entries changes the parser's results.
            get;
            private set;
        }
        /// <summary>
        /// Multipart Form File data
        /// </summary>
        public List<HttpMultipartFormFile> Files
        {
            get;
            private set;
        }
    }
}
