/*
 * Holds one farm season read from a data row by column position, and checks that its start date
 * does not come after its end date, warning the user in a message box when it does.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Emu_Farm.Data
{
    public class Season
    {
        public int SeasonID;
        public int FarmID;
        public string Name;
        public DateTime Start;
        public DateTime End;
        public string Comments;
        public bool Open;

        public Season() { }

        public Season(DataRow row)
        {
            SeasonID = int.Parse(row[0].ToString());
            Name = row[1].ToString();
            Start = DateTime.Parse(row[2].ToString());
            End = DateTime.Parse(row[3].ToString());
            Comments = row[4].ToString();
            // Only the exact text "1" marks the season open; any other value, such as "True",
            // leaves it closed.
            if (row[5].ToString() == "1")
            {
                Open = true;
            }
            else
            {
                Open = false;
            }
            FarmID = int.Parse(row[6].ToString());
        }

        public bool Validate()
        {
            // A season that starts and ends on the same date passes.
            if (Start > End)
            {
                MessageBox.Show("Start Date cannot be after the End Date", "Error", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }
    }
}
