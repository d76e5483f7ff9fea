/*
 * Reads and edits key/value entries in the application's configuration file. Reads go through
 * ConfigurationManager, which serves cached sections. Writes and deletes load the file as an
 * XmlDocument, change the add elements under the named section, save the file and then refresh
 * that section so the next read sees the change. Sections are matched by element name anywhere in
 * the file, and entries by their key attribute.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Xml;


namespace refsnd
{
    /// <summary>
    /// アプリケーション設定ファイルの読み書きを行うクラス
    /// </summary>
    public class GlobalConfiguration
    {
        #region Get Value

        /// <summary>
        /// 指定セクションの指定キーの値を戻す
        /// </summary>
        /// <param name="sectionName">対象セクション名</param>
        /// <param name="key">値を取り出す対象のキー</param>
        /// <returns>キーの値</returns>
        public static string GetValueBySectionNameAndKey(string sectionName, string key)
        {
            // Gives an empty string, not null, when the section is missing, is not a name/value
            // section, or lacks the key.
            string returnValue = string.Empty;

            NameValueCollection collection = ConfigurationManager.GetSection(sectionName) as NameValueCollection;
            if (collection != null)
            {
                object returnObject = collection[key];
                if (returnObject != null)
                {
                    returnValue = returnObject.ToString();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// 指定セクションの値を戻す
        /// </summary>
        /// <param name="sectionName">対象セクション名</param>
        /// <returns>セクションの値</returns>
        public static NameValueCollection GetValueBySectionName(string sectionName)
        {
            // The empty collection is returned only when GetSection throws. If GetSection returns
            // a section of another type, the as cast makes the result null.
            NameValueCollection collection = new NameValueCollection();
            try
            {
                collection = ConfigurationManager.GetSection(sectionName) as NameValueCollection;
            }
            catch
            {
            }

            return collection;
        }

        #endregion

        #region Set Value

        /// <summary>
        /// 一括登録またアップデート
        /// </summary>
        /// <param name="sectionName">対象セクション名</param> 
        /// <param name="inputs">入力値</param> 
        /// <returns>設定値</returns>
        public static List<string> SetValueBySectionNameAndKey(string sectionName, List<string[]> inputs)
        {
            List<string> values = new List<string>();

            // input[0] is the key and input[1] the value. Each pair gets its own load, save and
            // refresh of the file, and the result lists the values read back in the same order.
            foreach (string[] input in inputs)
            {
                values.Add(SetValueBySectionNameAndKey(sectionName, input[0], input[1]));
            }

            return values;
        }

        /// <summary>
        /// 指定セクションの指定キーの値を設定（値が無ければ追加、有ればアップデート）
        /// </summary>
        /// <param name="sectionName">対象セクション名</param>
        /// <param name="key">値を設定する対象のキー</param>
        /// <param name="value">設定する値</param>
        /// <returns>設定値</returns>
        public static string SetValueBySectionNameAndKey(string sectionName, string key, string value)
        {
            //XmlDocumentを使ってconfigファイルをロードする
            XmlDocument xmlDoc = new XmlDocument();
            // The file is loaded from disk for the current AppDomain, so edits start from its
            // saved content rather than from cached values.
            xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);


            // <セクション名>の指定したキーのノードを取得する
            XmlNode targetNode = xmlDoc.SelectSingleNode(string.Format("//{0}/add[@key={1}{2}{1}]", sectionName, key.Contains("'") ? "\"" : "'", key));


            // The key is wrapped in double quotes when it contains an apostrophe and in single
            // quotes otherwise, so a key like it's still forms a valid XPath. Only the first
            // matching add element is changed.
            if (targetNode != null)
            {
                //<add key="key名" value="値価"/>のvalueを宣言した値に書き換える。
                targetNode.Attributes["value"].Value = value;
            }
            else
            {
                //指定キーのノードが無い場合作成する
                XmlElement element = xmlDoc.CreateElement(@"add");
                element.SetAttribute("key", key);
                element.SetAttribute("value", value);

                // A new entry goes under the first element with the section's name. If there is
                // none, nothing is added, the file is still saved, and the method returns an empty
                // string.
                XmlNode node = xmlDoc.SelectSingleNode("//" + sectionName);

                if (node != null)
                {
                    node.AppendChild(element);
                }
            }

            //対象ファイルに保存する
            xmlDoc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

            //セクションを再読込する
            //セクション内で変更があった場合は再読込してもらわないと取れないので必ず記す
            ConfigurationManager.RefreshSection(sectionName);

            // Returns the value as ConfigurationManager now reads it, which shows whether the
            // write took effect.
            return GetValueBySectionNameAndKey(sectionName, key);
        }

        #endregion

        #region Delete

        /// <summary>
        /// 指定したセクションのすべてキーの値を削除
        /// </summary>
        /// <param name="sectionName"></param>
        /// <returns></returns>
        public static void DeleteBySectionName(string sectionName)
        {
            //XmlDocumentを使ってconfigファイルをロードする
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

            //<セクション名>のノードを取得する
            XmlNode targetNode = xmlDoc.SelectSingleNode(string.Format("//{0}", sectionName));

            if (targetNode != null)
            {
                // RemoveAll drops every child and every attribute of the section element, not only
                // its add entries. If the section is absent, the file is left untouched.
                targetNode.RemoveAll();

                //削除した設定ファイルを保存をする
                xmlDoc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

                //セクションを再読込する
                //セクション内で変更があった場合は再読込してもらわないと取れないので必ず記す
                ConfigurationManager.RefreshSection(sectionName);
            }
        }

        /// <summary>
        /// 指定したセクションの指定したキーの値を削除
        /// </summary>
        /// <param name="sectionName">対象セクション名</param>
        /// <param name="key">対象キー名</param>
        /// <returns></returns>
        public static void DeleteBySectionNameAndKey(string sectionName, string key)
        {
            //XmlDocumentを使ってconfigファイルをロードする
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

            //<セクション名>の指定したキーのノードを取得する
            XmlNode targetNode = xmlDoc.SelectSingleNode(string.Format("//{0}/add[@key={1}{2}{1}]", sectionName, key.Contains("'") ? "\"" : "'", key));

            // When no entry matches, the file is neither saved nor refreshed. Only the first match
            // is removed.
            if (targetNode != null)
            {
                //キーを削除する
                targetNode.ParentNode.RemoveChild(targetNode);

                //削除した設定ファイルを保存をする
                xmlDoc.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);

                //セクションを再読込する
                //セクション内で変更があった場合は再読込してもらわないと取れないので必ず記す
                ConfigurationManager.RefreshSection(sectionName);
            }
        }

        #endregion
    }
}
