/*
 * Wraps one directory and, at construction, makes a Report for each *.rpt file in it. The list is
 * therefore a snapshot: files added or removed later are not picked up.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace rptView
{
    class Folder
    {
        public string folderName;
        private List<Report> reports = new List<Report>();

        public Folder(string folder)
        {
            folderName = folder;

            DirectoryInfo di = new DirectoryInfo(folder);

            foreach (FileInfo f in di.GetFiles("*.rpt"))
            {
                reports.Add(new Report(f.FullName));
            }
        }

        public List<Report> getReports()
        {
            return reports;
        }

        public string displayName()
        {
            try
            {
                // With no backslash, LastIndexOf gives -1, so Substring(0) returns the whole name;
                // C:\a\b gives b.
                return folderName.Substring(folderName.LastIndexOf("\\") + 1);
            }
            catch (Exception)
            {
                return folderName;
            }
        }

        public int reportCount()
        {
            return reports.Count;
        }

    }
}
