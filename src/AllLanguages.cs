// One text per language at Modules.indexLanguage: 0 English, 1 Spanish.
public static class AllLanguages
{
	public static string[] Unlock_allChrs = { "Unlock all characters", "Desbloquear todos los personajes" };
	public static string[] noadsval = { "No ads", "Sin anuncios" };
}
