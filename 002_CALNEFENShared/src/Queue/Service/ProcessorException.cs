/*
 * Exception that stores a title and a description in public fields and exposes them through
 * read-only properties. Its Message is Title + ": " + Description, and it keeps the inner
 * exception.
 */
using System;
using System.Collections.Generic;

namespace CALNEFEN.Shared.Queue.Service
{
    public class ProcessorException : Exception
    {
        public string _title;
        public string _description;

        public string Title { get { return _title; } }
        public string Description { get { return _description; } }

        public ProcessorException(string Title, string Description, Exception InnerException)
            : base(Title + ": " + Description, InnerException)
        {
            _title = Title;
            _description = Description;
        }
    }
}
