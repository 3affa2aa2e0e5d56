// Stand-in for Jotunn's CreatureManager (Jotunn is not part of this project): keeps the mod's creatures and hands them, their drops and spawns to the game.
using System;
using System.Collections.Generic;
using System.Linq;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Extensions;
using UnityEngine;

namespace Jotunn.Managers
{
    public class CreatureManager
    {
        private static CreatureManager instance;
        public static CreatureManager Instance => instance ??= new CreatureManager();

        public static event Action OnVanillaCreaturesAvailable;

        public class Spawn
        {
            public GameObject Prefab;
            public SpawnConfig Config;
        }

        public List<CustomCreature> Creatures { get; } = new List<CustomCreature>();
        public List<Spawn> Spawns { get; } = new List<Spawn>();

        private readonly HashSet<CustomCreature> registered = new HashSet<CustomCreature>();
        private bool raised;
        internal bool Registered;

        public bool AddCreature(CustomCreature customCreature)
        {
            if (!customCreature.Prefab || Creatures.Any(c => c.Prefab.name == customCreature.Prefab.name))
            {
                Logger.LogWarning($"Creature {customCreature.Prefab?.name} is missing or already added");
                return false;
            }
            Creatures.Add(customCreature);
            if (Registered)
            {
                RegisterAll();
            }
            return true;
        }

        public GameObject GetCreaturePrefab(string name)
        {
            Character character = PrefabManager.Cache.GetPrefab<Character>(name);
            return character ? character.gameObject : null;
        }

        internal void RaiseAndRegister()
        {
            if (!raised)
            {
                raised = true;
                PrefabManager.SafeInvoke(OnVanillaCreaturesAvailable, nameof(OnVanillaCreaturesAvailable));
            }
            RegisterAll();
            Registered = true;
        }

        private void RegisterAll()
        {
            int count = 0, drops = 0, spawns = 0;
            foreach (CustomCreature creature in Creatures.Where(c => !registered.Contains(c)).ToList())
            {
                GameObject prefab = creature.Prefab;
                CreatureConfig config = creature.Config ?? new CreatureConfig();
                PrefabManager.AddToZNetScene(prefab);
                if (config.DropConfigs.Count > 0)
                {
                    CharacterDrop characterDrop = prefab.GetOrAddComponent<CharacterDrop>();
                    characterDrop.m_drops = config.DropConfigs
                        .Select(d => new CharacterDrop.Drop { m_prefab = PrefabManager.Instance.GetPrefab(d.Item), m_amountMin = d.MinAmount, m_amountMax = d.MaxAmount, m_chance = d.Chance / 100f, m_levelMultiplier = d.LevelMultiplier })
                        .Where(d => d.m_prefab)
                        .ToList();
                    drops += characterDrop.m_drops.Count;
                }
                MonsterAI ai = prefab.GetComponent<MonsterAI>();
                if (config.Consumables != null && ai)
                {
                    ai.m_consumeItems = config.Consumables.Select(ItemManager.FindItemDrop).Where(i => i).ToList();
                }
                foreach (SpawnConfig spawn in config.SpawnConfigs)
                {
                    // Here a spawn is only kept in Spawns; Jotunn's CreatureManager itself turns
                    // each SpawnConfig into the game's spawn system data.
                    Spawns.Add(new Spawn { Prefab = prefab, Config = spawn });
                    spawns++;
                }
                registered.Add(creature);
                count++;
            }
            Logger.LogInfo($"Added {count} creatures with {drops} drops and {spawns} spawns to the game");
        }
    }
}
