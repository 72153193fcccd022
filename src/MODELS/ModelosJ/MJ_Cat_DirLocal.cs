/*
 * Plain property holder: required IdDl, nullable Idoc and a DirLocal string.
 */
using System;

namespace MODELS.ModelosJ
{
    public class MJ_Cat_DirLocal
    {
        public int IdDl { get; set; }
        public int? Idoc { get; set; }
        public string DirLocal { get; set; }
    }
}
