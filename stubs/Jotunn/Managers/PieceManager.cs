// Stand-in for Jotunn's PieceManager (Jotunn is not part of this project): keeps the mod's piece tables and pieces and hands them to the game.
using System;
using System.Collections.Generic;
using System.Linq;
using Jotunn.Entities;
using UnityEngine;

namespace Jotunn.Managers
{
    public class PieceManager
    {
        private static PieceManager instance;
        public static PieceManager Instance => instance ??= new PieceManager();

        public List<CustomPieceTable> PieceTables { get; } = new List<CustomPieceTable>();
        public List<CustomPiece> Pieces { get; } = new List<CustomPiece>();
        public Dictionary<string, Piece.PieceCategory> PieceCategories { get; } = new Dictionary<string, Piece.PieceCategory>();

        private readonly HashSet<CustomPiece> registered = new HashSet<CustomPiece>();
        internal bool Registered;

        public bool AddPieceTable(CustomPieceTable customPieceTable)
        {
            if (!customPieceTable.PieceTable || PieceTables.Any(t => t.PieceTablePrefab.name == customPieceTable.PieceTablePrefab.name))
            {
                Logger.LogWarning($"Piece table {customPieceTable.PieceTablePrefab.name} has no PieceTable or is already added");
                return false;
            }
            PieceTable table = customPieceTable.PieceTable;
            table.m_canRemovePieces = customPieceTable.Config.CanRemovePieces;
            table.m_useCategories = customPieceTable.Config.UseCategories || customPieceTable.Config.UseCustomCategories;
            foreach (string category in customPieceTable.Config.CustomCategories ?? new string[0])
            {
                GetCategory(category);
            }
            PieceTables.Add(customPieceTable);
            if (Registered)
            {
                RegisterAll();
            }
            return true;
        }

        public bool AddPiece(CustomPiece customPiece)
        {
            if (!customPiece.Piece || Pieces.Any(p => p.PiecePrefab.name == customPiece.PiecePrefab.name))
            {
                Logger.LogWarning($"Piece {customPiece.PiecePrefab.name} has no Piece or is already added");
                return false;
            }
            Pieces.Add(customPiece);
            if (Registered)
            {
                RegisterAll();
            }
            return true;
        }

        internal Piece.PieceCategory GetCategory(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return default;
            }
            if (!PieceCategories.TryGetValue(name, out Piece.PieceCategory category)
                && !Enum.TryParse(name, out category))
            {
                int max = Enum.GetValues(typeof(Piece.PieceCategory)).Cast<int>().Where(v => v < (int)Piece.PieceCategory.All).DefaultIfEmpty(0).Max();
                category = (Piece.PieceCategory)(max + 1 + PieceCategories.Count(p => !Enum.IsDefined(typeof(Piece.PieceCategory), p.Value)));
            }
            return PieceCategories[name] = category;
        }

        internal void RegisterAll()
        {
            Registered = true;
            int tables = PieceTables.Count(t => PrefabManager.AddToZNetScene(t.PieceTablePrefab));
            int pieces = 0;
            foreach (CustomPiece customPiece in Pieces.Where(p => !registered.Contains(p)).ToList())
            {
                PieceTable table = FindTable(customPiece.Config.PieceTable);
                if (!table)
                {
                    Logger.LogWarning($"Piece table {customPiece.Config.PieceTable} for {customPiece.PiecePrefab.name} not found");
                    continue;
                }
                Piece piece = customPiece.Piece;
                piece.m_category = GetCategory(customPiece.Config.Category);
                piece.m_craftingStation = ItemManager.FindStation(customPiece.Config.CraftingStation);
                piece.m_resources = ItemManager.ResolveRequirements(customPiece.Config.Requirements);
                PrefabManager.AddToZNetScene(customPiece.PiecePrefab);
                if (!table.m_pieces.Contains(customPiece.PiecePrefab))
                {
                    table.m_pieces.Add(customPiece.PiecePrefab);
                }
                registered.Add(customPiece);
                pieces++;
            }
            Logger.LogInfo($"Added {tables} piece tables and {pieces} pieces to the game");
        }

        private static PieceTable FindTable(string name)
        {
            CustomPieceTable custom = Instance.PieceTables.FirstOrDefault(t => t.PieceTablePrefab.name == name);
            return custom != null ? custom.PieceTable : PrefabManager.Cache.GetPrefab<PieceTable>(name);
        }
    }
}
