/*
 * Carries one replace run's settings in properties that only the constructor assigns, so code
 * outside cannot reassign the folder, mode flags, texts, type patterns or backup choice once a run
 * is built.
 */
using System;

namespace ReplaceAll
{
    /// <summary>
    /// The settings of one run, handed from buttonOK_Click to backgroundWorkerReplace_DoWork.
    /// </summary>
    public class ExeCute
    {
        public ExeCute(String rootpath, Boolean useReplace, Boolean useAddhead, Boolean useAddbottom, Boolean useRegEx, Boolean useLowerUpper, Boolean useAllDirectories, String lookupStr, String replaceStr, String[] fileTypeArray, Boolean useBak)
        {
            // useReplace needs no property: replace is the mode when neither add mode is set.
            Rootpath = rootpath;
            // The two add flags are stored as given; the constructor does not check that at most
            // one of them is set.
            ReplaceModeAddhead = useAddhead;
            ReplaceModeAddbottom = useAddbottom;
            UseRegEx = useRegEx;
            UseLowerUpper = useLowerUpper;
            UseAllDirectories = useAllDirectories;
            LookupStr = lookupStr;
            ReplaceStr = replaceStr;
            FileTypeArray = fileTypeArray;
            UseBak = useBak;
        }

        public String Rootpath { get; private set; }
        public Boolean ReplaceModeAddhead { get; private set; }
        public Boolean ReplaceModeAddbottom { get; private set; }
        public Boolean UseRegEx { get; private set; }
        public Boolean UseLowerUpper { get; private set; }
        public Boolean UseAllDirectories { get; private set; }
        public String LookupStr { get; private set; }
        public String ReplaceStr { get; private set; }
        /// <summary>
        /// The caller's array is stored as is, not copied, so changing its items afterwards changes
        /// the patterns this run sees.
        /// </summary>
        public String[] FileTypeArray { get; private set; }
        public Boolean UseBak { get; private set; }
    }
}
