/*
 * Bundles everything a handler needs to restore a recorded state: an id dictionary, union ids, a
 * record state, reset and existence flags, extra info strings and a survey type. All of these are
 * passed to a single constructor and are read-only afterwards. The lists and the dictionary are
 * stored by reference, not copied.
 */
using System;
using System.Collections.Generic;
using DalriRa.App.Constant;

namespace DalriRa.App.Events
{
    public class SetRevokeCommandEventArgs : EventArgs
    {
        public Dictionary<string, List<string>> dictionary { get; }
        public List<string> unionIds { get; }

        public RecordStateEnum state { get; }

        public bool isResetMode { get; }

        public bool isExistence { get; }

        public List<string> extraInfos { get;  }

        /// <summary>
        /// 调查类型
        /// </summary>
        public ReformFlagEnum surveyType { get; }

        /// <summary>
        /// 还原状态
        /// </summary>
        /// <param name="dictionary">Tip：pointIds,id首个默认为创建或编辑状态的Id;【pointIds，editpointIds】复核工程使用</param>
        /// <param name="state"></param>
        /// <param name="isResetCommand"></param>
        public SetRevokeCommandEventArgs(Dictionary<string, List<string>> dictionary, RecordStateEnum state, bool isResetCommand, ReformFlagEnum reformFlag, bool isExistence, List<string> extraInfo, List<string> unionIds)
        {
            // Several values are renamed on the way in. isResetCommand becomes isResetMode,
            // extraInfo becomes extraInfos, and reformFlag becomes surveyType. Keep this mapping
            // in mind when reading handlers.
            isResetMode = isResetCommand;
            this.isExistence = isExistence;
            extraInfos = extraInfo;
            this.dictionary = dictionary;
            this.state = state;

            this.unionIds = unionIds;
            surveyType = reformFlag;
        }
    }
}
