/*
 * Collects the names of required fields with null or empty text and warns about them in one
 * message, otherwise warns about the caller's invalid list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Emu_Farm;

//refuses missing and invalid fields with a message listing them, as CreatUser does
static class Fields
{
    public static bool Refused(List<string> invalid, params (string name, string text)[] required)
    {
        var missing = required.Where(f => string.IsNullOrEmpty(f.text)).Select(f => f.name).ToList();
        if (missing.Count > 0)
        {
            MessageBox.Show(@"The following fields are required but missing: " + string.Join(", ", missing),
                @"Missing info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else if (invalid.Count > 0)
        {
            MessageBox.Show(@"The following fields have invalid input: " + string.Join(", ", invalid),
                @"Invalid info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // Missing fields win the message, yet both lists count, so one missing and two invalid
        // fields shows only the missing warning and returns true.
        return missing.Count + invalid.Count > 0;
    }
}
