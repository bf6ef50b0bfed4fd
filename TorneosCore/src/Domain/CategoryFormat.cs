namespace TorneosCore.Domain;

/// <summary>Formato de juego de una categoría (en el cable: groups_and_bracket, bracket_only, groups_only).</summary>
public enum CategoryFormat
{
    GroupsAndBracket,
    BracketOnly,
    GroupsOnly,
}
