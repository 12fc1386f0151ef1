/*
 * Holds the result of importing a clip: the equipment set, plus the job and sex it was read with,
 * and the messages collected while reading it. It also defines two exceptions that separate a text
 * in the wrong format from one whose content is wrong.
 */
using System;
using System.Collections.Generic;

namespace MHSX2.Clip
{
    /// <summary>
    /// 取り込んだ装備セットと職種・性別、取り込み時のメッセージ
    /// </summary>
    public class EquipmentClip
    {
        public EquipSet EquipSet { get; private set; }
        public Job Job { get; private set; }
        public Sex Sex { get; private set; }
        /// <summary>
        /// Starts empty. AddMessage appends in call order, and MainForm shows the messages in that
        /// order, one per line.
        /// </summary>
        public List<string> Messages { get; private set; } = new List<string>();

        public EquipmentClip(EquipSet eset, Job job, Sex sex) {
            this.EquipSet = eset;
            this.Job = job;
            this.Sex = sex;
        }

        public void AddMessage(string message) {
            Messages.Add(message);
        }
    }

    /// <summary>
    /// クリップの書式が違う
    /// </summary>
    public class ClipFormatException : Exception
    {
        public ClipFormatException(string message) : base(message) {
        }
    }

    /// <summary>
    /// クリップの内容が正しくない
    /// </summary>
    public class InvalidClipException : Exception
    {
        public InvalidClipException(string message) : base(message) {
        }
    }
}
