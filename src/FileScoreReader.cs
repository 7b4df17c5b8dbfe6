/*
 * Loads a comma-separated score table from a file in the executable's folder. Each non-empty line
 * that does not start with // becomes one entry holding that line's fields.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;


namespace AllLastFriend
{
    public class FileScoreReader
    {
        private readonly string _path;
        private readonly string _fileName;

        public FileScoreReader(string fileName)
        {
            // Application.StartupPath is the executable's folder, so the file name is looked up
            // there and not in the current directory.
            _path = Application.StartupPath;
            _fileName = fileName;

        }

        public OriginalScoreList Read()
        {
            // A missing file shows a message and ends the program, as there is no table to show.
            try
            {
                if (!File.Exists(_path + "\\" + _fileName))
                    throw new FileNotFoundException();
            }
            catch (Exception)
            {
                MessageBox.Show(_fileName + "が見つかりませんでした", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(1);
            }


            OriginalScoreList scoreList = new OriginalScoreList();
            using var reader = new StreamReader(_path + "\\" + _fileName);


            while (!reader.EndOfStream)
            {
                string line = reader.ReadLine();
                // A line counts as a comment only when // is its very first text, so a line of
                // spaces is kept as a one-field entry.
                if (!line.StartsWith("//") && line.Length > 0)
                    scoreList.Add(ScoreData(line));
            }

            try
            {
                // A count other than 196 only shows a warning, and the list is still returned.
                if (scoreList.Count != 196)
                    throw new IndexOutOfRangeException();
            }
            catch (Exception)
            {
                MessageBox.Show("スコアリストの要素が196個ありませんでした", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return scoreList;
        }

        private List<string> ScoreData(string scoreLine)
        {
            return new List<string>(scoreLine.Split(','));

        }
    }
}
