using System;
using UnityEngine;
using UnityEngine.Serialization;

namespace BeastBreaker.Data
{
	[Serializable]
	public class DialogueLineData
	{
		public DialogueLineType type;

		/// <summary>
		/// Each field is shown in the inspector only for the listed line types; other types leave
		/// it unused.
		/// </summary>
		[ShowIfEnum(nameof(type), nameof(DialogueLineType.SpeakLine), nameof(DialogueLineType.ChangeExpression), nameof(DialogueLineType.JoinConversation), nameof(DialogueLineType.LeaveConversation))]
		public string actor;
		[ShowIfEnum(nameof(type), nameof(DialogueLineType.SpeakLine), nameof(DialogueLineType.ChangeExpression), nameof(DialogueLineType.JoinConversation))]
		public string expression;
		[ShowIfEnum(nameof(type), nameof(DialogueLineType.SpeakLine), nameof(DialogueLineType.JoinConversation))]
		public DialogueSideOfScreen side;
		[ShowIfEnum(nameof(type), nameof(DialogueLineType.SpeakLine), nameof(DialogueLineType.JoinConversation))]
		public string text;
		[ShowIfEnum(nameof(type), nameof(DialogueLineType.SpeakLine))]
		public string nameOverride;

		/// <summary>
		/// The optionally-used int value of the effect, -1 is considered unset.
		/// </summary>
		[FormerlySerializedAs("playMusicTrack")]
		public int effectEnum = -1;
		
		/// <summary>
		/// Together with effectEnum, which holds this effect's optional value and stays -1 when
		/// unset.
		/// </summary>
		public DialogueEffectType effect;
		
		// Conditions that need to be met for the line to appear in the sequence.
		public DialogueDataCondition[] conditions;
	}
}
