/*
 * Turns a plain-text equipment clip, from a string or the Windows clipboard, into an EquipmentClip
 * that holds an equip set, a job and a sex. FromString splits the text into lines and checks that
 * the first seven begin with the expected headers. It turns each of those lines into a Data record
 * tagged with the matching KINDS entry. CreateEquipSet resolves the records against BaseData
 * lookups and collects the names it cannot match. CreateJob and CreateSex then derive one job and
 * one sex from the armor, throwing when pieces conflict, while unmatched names become a message
 * attached to the returned clip rather than an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MHSX2.Clip.Ferias
{
    /// <summary>
    /// フェリアスから写した装備クリップをインポートするやつ
    /// </summary>
    public class FeriasTextClip : EquipmentClip
    {
        /// <summary>
        /// LINE_HEADER and KINDS are parallel by index: line i must start with LINE_HEADER[i] and
        /// is parsed as kind KINDS[i]. Index 0 is handled as the skill cuff line, index 1 as the
        /// weapon line, and the rest as armor.
        /// </summary>
        private static string[] LINE_HEADER = new string[] { "ｶﾌ：", "武：", "頭：", "胴：", "腕：", "腰：", "脚：" };
        /// <summary>
        /// From index 1 on these strings must match EquipKind member names, because CreateEquipSet
        /// passes them to Enum.Parse; index 0 is only compared, never parsed.
        /// </summary>
        private static string[] KINDS = new string[] { "Pig", "Weapon", "Head", "Body", "Arm", "Waist", "Leg" };

        public FeriasTextClip(EquipSet Eset, Job j, Sex s) : base(Eset, j, s) {
        }

        public static EquipmentClip FromString(BaseData basedata, string clip) {
            // Splitting on "\r" and "\n" separately with RemoveEmptyEntries treats CRLF, LF and CR
            // endings alike and drops blank lines, so blank lines do not shift which line is
            // checked against which header. Lines after the seventh are ignored.
            string[] lines = clip.Split(new string[]{ "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);

            //フォーマットチェック
            validate(lines);

            //データ管理クラスのリストを生成
            List<Data> dataList = CreateDataList(lines);

            //装備セットを生成
            List<string> notFoundEquip;
            // CreateJob and CreateSex must run after this call, because they read the armor pieces
            // placed into eset here.
            EquipSet eset = CreateEquipSet(basedata, dataList, out notFoundEquip);

            //職種生成
            Job job = CreateJob(eset);

            //性別生成
            Sex sex = CreateSex(eset);

            //併せて返す
            FeriasTextClip clipObj = new FeriasTextClip(eset, job, sex);
            // One message lists every unmatched name, one per line, in the order they were met; a
            // name missed twice appears twice.
            if (notFoundEquip.Count > 0) {
                string message = "以下のデータが見つかりませんでした\r\n";
                foreach (string equipName in notFoundEquip) {
                    message += string.Format("・{0}\r\n", equipName);
                }

                clipObj.AddMessage(message);
            }

            return clipObj;
        }

        public static EquipmentClip FromClipboard(BaseData basedata) {
            // When the clipboard holds no text, GetText yields an empty string, so no lines remain
            // and validate throws ClipFormatException.
            string clip = Clipboard.GetText();
            return FromString(basedata, clip);
        }


        /// <summary>
        /// Checks only the line count and the header prefix of the first seven lines; both failures
        /// throw the same ClipFormatException, and the text after each header is not checked here.
        /// </summary>
        private static void validate(string[] lines) {
            //データが足りないぞ
            if (lines.Length < LINE_HEADER.Length) throw new ClipFormatException("フォーマットが多分違います");

            for (int i = 0; i < LINE_HEADER.Length; i++) {
                if (!lines[i].StartsWith(LINE_HEADER[i])) {
                    throw new ClipFormatException("フォーマットが多分違います");
                }
            }

        }

        private static List<Data> CreateDataList(string[] lines) {
            List<Data> result = new List<Data>();
            for (int i = 0; i < LINE_HEADER.Length; i++) {
                // Strips the header so CreateData sees only the payload; validate has already
                // guaranteed the prefix is present.
                string lineString = lines[i].Substring(LINE_HEADER[i].Length);
                result.Add(Data.CreateData(KINDS[i], lineString));
            }
            return result;
        }



        private static EquipSet CreateEquipSet(BaseData basedata, List<Data> dataList, out List<string> notFoundEquip) {
            EquipSet result = new EquipSet();
            notFoundEquip = new List<string>();
            //装備生成
            foreach (Data data in dataList) {
                // Cuff line: names found in SkillCuffDataMap are collected, and unknown names are
                // recorded in notFoundEquip and left out.
                if (data.Kind == KINDS[0]) {
                    List<SkillCuffData> cuffList = new List<SkillCuffData>();
                    foreach (string cuffName in data.SkillCuffs) {
                        if (basedata.SkillCuffDataMap.ContainsKey(cuffName)) {
                            //存在する装備ならインスタンスを持ってくる
                            SkillCuffData cuff = basedata.SkillCuffDataMap[cuffName];
                            cuffList.Add(cuff);
                        } else {
                            //存在しない装備だった場合はエラー
                            notFoundEquip.Add(cuffName);
                            continue;
                        }
                    }

                    // The series starts as S and becomes P as soon as any found cuff has a
                    // different series. For example, cuffs of series S, S, P give P; with no found
                    // cuffs it stays S.
                    SkillCuffSeriesType seriesType = SkillCuffSeriesType.S;
                    foreach (SkillCuffData cuff in cuffList) {
                        if (cuff.SeriesType != seriesType) {
                            seriesType = SkillCuffSeriesType.P;
                            break;
                        }
                    }


                    ClothesData clothes = null;
                    // Takes the first clothes, in the map's enumeration order, whose accepted
                    // series and slot count both match. If none matches, neither clothes nor cuffs
                    // are set, and nothing is added to notFoundEquip.
                    foreach (ClothesData c in basedata.ClothesDataMap.Values) {
                        if (c.SetableCuffSeriesType == seriesType && c.Slot == data.UsageSlot) {
                            clothes = c;
                            break;
                        }
                    }


                    if (clothes != null) {
                        result.PigClothes.Clothes = clothes;
                        foreach (SkillCuffData cuffData in cuffList) {
                            result.PigClothes.SetJewelry(cuffData);
                        }
                    }
                } else if (data.Kind == KINDS[1]) {
                    // The weapon line carries no name, so the weapon is chosen only by slot count
                    // from DEFAULT_WEAPONS. If no default weapon has exactly UsageSlot slots, the
                    // weapon and its decorations stay unset and nothing is reported.
                    EquipKind kind = (EquipKind)Enum.Parse(typeof(EquipKind), data.Kind);
                    EquipmentData equip = null;
                    foreach (EquipmentData e in EquipmentData.DEFAULT_WEAPONS) {
                        if (e.Slot == data.UsageSlot) {
                            equip = e;
                            break;
                        }
                    }


                    if (equip != null) {
                        result[kind].EquipData = equip;
                        foreach (string jewelName in data.Jewels) {
                            if (basedata.JewelryDataMap.ContainsKey(jewelName)) {
                                //存在する装飾品ならインスタンスを持ってくる
                                JewelryData j = basedata.JewelryDataMap[jewelName];
                                result[kind].SetJewelry(j);
                            } else {
                                //存在しない装飾品だった場合はエラー
                                notFoundEquip.Add(jewelName);
                                continue;
                            }
                        }
                    }



                } else {
                    //装備なし
                    if (data.Name == "なし") continue;

                    // The armor kind parsed from KINDS is also used as an int to index
                    // EquipDataMap and DEFAULT_EQUIPS.
                    EquipKind kind = (EquipKind)Enum.Parse(typeof(EquipKind), data.Kind);
                    int keyKind = (int)kind;

                    EquipmentData equip;

                    // Lookup order: a known name first, then the literal "仮装備" as the kind's
                    // default, and otherwise a dummy built from the name. Only the dummy case is
                    // reported, and the dummy still receives a level, stats and decorations below.
                    if (basedata.EquipDataMap[keyKind].ContainsKey(data.Name)) {
                        //存在する装備ならインスタンスを持ってくる
                        equip = basedata.EquipDataMap[keyKind][data.Name];
                    } else if (data.Name == "仮装備") {
                        //仮装備の場合はデフォルト
                        equip = EquipmentData.DEFAULT_EQUIPS[keyKind];
                    } else {
                        //存在しない装備だった場合はダミー生成
                        equip = EquipmentData.CreateDummyEquipmentData(kind, data.Name);
                        notFoundEquip.Add(data.Name);
                    }


                    // Caps the clipped level at the piece's highest level, and reads a missing level
                    // (0) as 1. Level is 1-based while LevelList is 0-based: Lv7 on a five-level
                    // piece becomes 5 and reads index 4.
                    int level = Math.Max(1, Math.Min(data.Level, equip.LevelList.Count));

                    result[kind].EquipData = equip;
                    result[kind].Level = level;
                    // LevelList needs at least one entry, since level is never below 1 and index
                    // level - 1 is read.
                    result[kind].Def = equip.LevelList[level - 1].Def;
                    result[kind].Slot = equip.LevelList[level - 1].Slot;
                    //装飾品の設置
                    foreach (string jewelName in data.Jewels) {
                        if (basedata.JewelryDataMap.ContainsKey(jewelName)) {
                            //存在する装飾品ならインスタンスを持ってくる
                            JewelryData j = basedata.JewelryDataMap[jewelName];
                            result[kind].SetJewelry(j);
                        } else {
                            //存在しない装飾品だった場合はエラー
                            notFoundEquip.Add(jewelName);
                            continue;
                        }
                    }
                }
            }

            return result;
        }

        private static Sex CreateSex(EquipSet eset) {
            // Sex starts as COMON and takes the first non-COMON value found among the pieces from
            // Head to Leg. A later piece with a different non-COMON value throws
            // InvalidClipException. For example, COMON, A, COMON, A ends as A, while A then B
            // throws. Unset pieces are skipped.
            Sex result = new Sex(SexType.COMON);
            for (EquipKind kind = EquipKind.Head; kind <= EquipKind.Leg; kind++) {
                EquipmentData e = eset[kind].EquipData;
                if (e != null) {
                    if (e.WearableSex != result.type && result.type != SexType.COMON && e.WearableSex != SexType.COMON) {
                        throw new InvalidClipException("性別が入り乱れてます");
                    }
                    if (result.type == SexType.COMON && e.WearableSex != result.type) {
                        result.type = e.WearableSex;
                    }
                }
            }

            return result;
        }

        private static Job CreateJob(EquipSet eset) {
            // Same rule as CreateSex, applied to WearableJob. The loop relies on Head through Leg
            // being contiguous in EquipKind, so the weapon is not part of the check.
            Job result = new Job(JobType.COMON);
            for (EquipKind kind = EquipKind.Head; kind <= EquipKind.Leg; kind++) {
                EquipmentData e = eset[kind].EquipData;
                if (e != null) {
                    if (e.WearableJob != result.type && result.type != JobType.COMON && e.WearableJob != JobType.COMON) {
                        throw new InvalidClipException("職種が入り乱れてます");
                    }
                    if (result.type == JobType.COMON && e.WearableJob != result.type) {
                        result.type = e.WearableJob;
                    }
                }
            }

            return result;
        }


        /// <summary>
        /// One parsed clip line. Kind decides which list exists: the cuff line gets SkillCuffs and
        /// every other line gets Jewels, and the list not created stays null.
        /// </summary>
        private class Data
        {
            public string Kind { get; private set; }
            public string Name { get; private set; }
            public int Level { get; private set; }
            public int UsageSlot { get; private set; }
            public List<string> Jewels { get; private set; }
            public List<string> SkillCuffs { get; private set; }

            private Data(string kind) {
                this.Kind = kind;
                if (kind == KINDS[0]) {
                    this.SkillCuffs = new List<string>();
                } else {
                    this.Jewels = new List<string>();
                }
            }

            public static Data CreateData(string kind, string str) {
                // Words are split on half-width space, full-width space and '○'. '●' remains a
                // word of its own and is counted in UsageSlot without adding a name.
                string[] words = str.Split(new char[]{' ', '　', '○'}, StringSplitOptions.RemoveEmptyEntries);
                Data result;
                if (kind == KINDS[0]) {
                    result = CreateSkillCuffData(kind, words);
                } else if (kind == KINDS[1]) {
                    result = CreateWeaponData(kind, words);
                } else {
                    result = CreateEquipmentData(kind, words);
                }


                return result;
            }

            /// <summary>
            /// Every word counts toward UsageSlot, and each word other than '●' is converted and
            /// added as a decoration. For example, "A ● B" gives decorations [A, B] and UsageSlot
            /// 3.
            /// </summary>
            private static Data CreateWeaponData(string kind, string[] words) {
                Data result = new Data(kind);
                // Cuff and weapon lines have no name, and CreateEquipSet never reads Name for
                // these kinds.
                result.Name = "";

                for (int i = 0; i < words.Length; i++) {
                    if (words[i] != "●") result.Jewels.Add(FeriasConverter.ConvertJewelName(words[i]));
                    result.UsageSlot++;
                }

                return result;
            }

            private static Data CreateEquipmentData(string kind, string[] words) {
                Data result = new Data(kind);
                int level = 0;
                // Layout is name, "LvN", one ignored word, then decorations from index 3 on.
                // Example: "X Lv7 Y A ●" gives name X, level 7, decorations [A] and UsageSlot 2.
                // With only a name, or an unparsable level, Level stays 0.
                if (words.Length > 1){
                    Int32.TryParse(words[1].Replace("Lv",""), out level);
                }
                // The line needs at least one word after its header. The name is converted here
                // before it is looked up in EquipDataMap.
                result.Name = FeriasConverter.ConvertEquipmentName(words[0]);
                result.Level = level;

                //mod修正で入ったパターンに対応するように
                for (int i = 3; i < words.Length; i++) {
                    if (words[i] != "●") result.Jewels.Add(FeriasConverter.ConvertJewelName(words[i]));
                    result.UsageSlot++;
                }

                return result;
            }

            private static Data CreateSkillCuffData(string kind, string[] words) {
                Data result = new Data(kind);

                result.Name = "";

                for (int i = 0; i < words.Length; i++) {
                    // Counted the same way as the weapon line, but the names go through the skill
                    // cuff converter, and CreateEquipSet later looks them up in SkillCuffDataMap.
                    if (words[i] != "●") result.SkillCuffs.Add(FeriasConverter.ConvertSkillCuffName(words[i]));
                    result.UsageSlot++;
                }

                return result;
            }
        }
    }
}
