/*
 * Carries the ids, depth index, sequence text and archive path for a selection-change event as
 * public fields, all set once by the constructor.
 */
using System;

namespace DwArchiv
{
    public class SestavaChangeSelectEventArgs : EventArgs
    {
        public int DeepIndex;
        public int SestavaId;
        public int AkceId;
        public string Sequence;
        public string ArchivPath;

        /// <summary>
        /// Argument order differs from field order.
        /// </summary>
        public SestavaChangeSelectEventArgs( int akceId, int deepIndex, int sestavaId, string sequence, string archivPath )
        {
            AkceId = akceId;
            DeepIndex = deepIndex;
            SestavaId = sestavaId;
            Sequence = sequence;
            ArchivPath = archivPath;
        }
    }
}
