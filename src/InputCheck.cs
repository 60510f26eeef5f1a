/*
 * Validates settings-dialog text boxes by appending Japanese error text to a message string owned
 * by the caller, instead of throwing. This lets one pass collect problems from several fields, and
 * the caller treats an empty string afterwards as success. Positive checks one value, and
 * PositiveList checks each piece that Split returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace seed16
{
    /// <summary>
    /// 設定画面の入力チェック (Form1.Check と同じ文言でエラーメッセージに追加する)
    /// </summary>
    static class InputCheck
    {
        /// <summary>
        /// 正の数字か。integer のときは整数に限る。
        /// </summary>
        public static void Positive(TextBox txb, string name, ref string errormessage, bool integer = false)
        {
            // Both variables start at zero, and the comparison below reads whichever one the
            // chosen parse filled.
            double temp = 0;
            int inttemp = 0;
            // With integer set, "2.5" fails int.TryParse and gets the not-a-number message, not
            // the positive one.
            if (integer ? !int.TryParse(txb.Text, out inttemp) : !double.TryParse(txb.Text, out temp))
            {
                errormessage += name + "には数字を入力してください。";
                return;
            }
            // Zero is rejected: "0" parses but gets the positive-number message.
            if ((integer ? inttemp : temp) <= 0)
            {
                errormessage += name + "には正の数字を入力してください。";
            }
        }

        /// <summary>
        /// カンマ区切りの正の数字か。increasing のときは左側の数字よりも大きいこと。
        /// </summary>
        public static void PositiveList(TextBox txb, string name, ref string errormessage, bool integer = false, bool increasing = false)
        {
            // pre_tmp starts at 0, so for the increasing test the first item only has to be
            // positive.
            double pre_tmp = 0;
            foreach (string s in Split(txb.Text))
            {
                double temp = 0;
                int inttemp = 0;
                if (integer ? !int.TryParse(s, out inttemp) : !double.TryParse(s, out temp))
                {
                    errormessage += name + "には，カンマ区切りで数字を入力してください。";
                    // Returns at the first bad item, so at most one message is appended per field.
                    return;
                }
                // Copying the int into temp lets one comparison serve both modes.
                if (integer) temp = inttemp;
                // Equal neighbours fail when increasing: "1,2,2" is rejected at the third item,
                // while "1,2,3" passes.
                if (temp <= 0 || (increasing && temp <= pre_tmp))
                {
                    errormessage += name + (increasing ? "には，正で左側の数字よりも大きな数字を入力してください。" : "には，正の数字を入力してください。");
                    return;
                }
                pre_tmp = temp;
            }
        }

        /// <summary>
        /// カンマで区切り、空欄を除いた文字列
        /// </summary>
        public static IEnumerable<string> Split(string text)
        {
            // Blank pieces are dropped, so "1,,2, " yields "1" and "2". Empty text yields nothing,
            // which PositiveList accepts without adding a message.
            return text.Split(',').Select(s => s.Trim()).Where(s => s != "");
        }
    }
}
