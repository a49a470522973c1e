/*
 * A runtime expedition entry that either wraps a quest or stands alone with its own biome, name
 * and description. When a quest is set, the biome, name and description getters read from the
 * quest instead of the backing fields, and the beast is rebuilt from the quest's identity and
 * level. Clue progress in cluesFound then decides which clue icon and biome are shown and whether
 * departure is allowed. Two static comparers order expeditions for lists.
 */
using System;
using UnityEngine;
using UnityEngine.AddressableAssets;

namespace BeastBreaker.Data
{
	public class ExpeditionData
	{
		public QuestData quest;
		public string locationName;
		private BeastData _beast;
		public BeastData beast
		{
			get
			{
				// The beast is rebuilt only when the cached one is missing or its identity or
				// level no longer matches the quest, so repeated reads return the same instance.
				// Without a quest, the value last set is returned as is.
				if (quest != null)
					if (_beast?.identity != quest.beastIdentity || _beast?.level != quest.beastLevel)
						_beast = new BeastData(quest.beastIdentity, quest.beastLevel);

				return _beast;
			}
			set => _beast = value;
		}

		private BiomeData _biome;
		public BiomeData biome
		{
			get => quest != null ? quest.biome : _biome;
			set => _biome = value;
		}

		private string _displayName;
		public string displayName
		{
			get => quest != null ? quest.displayName : _displayName;
			set => _displayName = value;
		}

		private string _description;
		public string description
		{
			get => quest != null ? quest.description : _description;
			set => _description = value;
		}

		public int pinIndex = -1;
		public int cluesFound = 0;

		public AssetReferenceSprite nextClueIcon
		{
			get
			{
				if (!hasQuest || !quest.hasClues || quest.clues.icons.Length == 0)
					return null;
				// Clamps to the last icon once cluesFound reaches the icon count: with 3 icons and
				// 5 clues found it returns icons[2].
				return quest.clues.icons[Mathf.Min(cluesFound, quest.clues.icons.Length - 1)];
			}
		}

		public BiomeData clueBiome
		{
			get
			{
				// Falls back to the expedition's own biome when clues aren't used or no override
				// is set.
				if (!UsesClues() || quest.clues.biomeOverride == null)
					return biome;
				return quest.clues.biomeOverride;
			}
		}

		public BiomeData displayBiome
		{
			get
			{
				// The clue biome is shown only while clues are still outstanding. Once enough are
				// found, the real biome is shown.
				if (!UsesClues() || HasFoundEnoughClues())
					return biome;
				return clueBiome;
			}
		}
		
		public bool hasQuest => quest != null;

		public MusicTrack musicTrack
		{
			get
			{
				// The quest's music override wins only when its enable flag is set. Otherwise the
				// biome's track is used.
				if (hasQuest && quest.enableBattleMusicOverride)
					return quest.battleMusicOverride;
				else
					return biome.musicTrack;
			}
		}
		
		// Custom sorter to sort quests by biome.
		public static int SortByBiome(ExpeditionData e1, ExpeditionData e2)
		{
			int importanceCheck = SortByImportance(e1, e2);
			if (importanceCheck != 0)
				return importanceCheck;
			
			// Within equal importance, biomes are ordered by enum value in descending order,
			// because b2 is compared to b1.
			Biome b1 = e1.displayBiome.biome;
			Biome b2 = e2.displayBiome.biome;
			return b2.CompareTo(b1);
		}
		
		public static int SortByImportance(ExpeditionData e1, ExpeditionData e2)
		{
			// Has expedition
			if (e1.hasQuest != e2.hasQuest)
			{
				// If first has an expedition, it's first
				if (e1.hasQuest)
					return -1;
				
				// If second has an expedition, it's first
				if (e2.hasQuest)
					return 1;
			}
			
			// If neither have an expedition, they're same priority
			if (!e1.hasQuest && !e2.hasQuest)
				return 0;
			
			// Main quests always first
			if (e1.quest.name.StartsWith("Q") ^ e2.quest.name.StartsWith("Q"))
			{
				if (e1.quest.name.StartsWith("Q"))
					return -1;
				return 1;
			}
			// Names are compared e2 to e1, so the order is reverse alphabetical: "Q2" sorts before
			// "Q1".
			return e2.quest.name.CompareTo(e1.quest.name);
			
		}
		
		public bool UsesClues()
		{
			return hasQuest && quest.clues.count > 0;
		}
		
		// Can or cannot you see this expedition at all in the "Expeditions" list
		public bool CanBeSeenInExpeditionList()
		{
			return true;
		}

		public bool HasEnoughRenown(AvatarData avatar)
		{
			// An expedition without a quest has no renown gate.
			return !hasQuest || avatar.renownLevel >= quest.renownRequired;
		}
		
		public bool HasFoundEnoughClues()
		{
			// Expeditions without a quest never wait on clues, and a quest with a clue count of
			// zero passes immediately.
			return !hasQuest || cluesFound >= quest.clues.count;
		}
		
		// Can or cannot you track / start this expedition quest
		public bool CanDepartOnExpedition(AvatarData avatar)
		{
			return HasEnoughRenown(avatar) && HasFoundEnoughClues();
		}

		public override string ToString()
		{
			return "Expedition[ " + displayName + " / " + biome.name + " ]";
		}
	}
}
