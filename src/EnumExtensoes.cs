using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

public static class EnumExtensoes
{
	/// <summary>
	/// Returns the Description attribute text, or the member name when there is none. Returns null
	/// when the value matches no single named member, such as a combined or undefined value.
	/// </summary>
	public static string Descricao(this Enum value)
	{
		FieldInfo field = value.GetType().GetField(value.ToString());
		if (field == null) return null;

		var attribute = (System.ComponentModel.DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute));
		return attribute?.Description ?? value.ToString();
	}

	/// <summary>
	/// Returns the first member whose description equals the text exactly, case included. Returns
	/// default(T) when nothing matches.
	/// </summary>
	public static T ValorEnum<T>(this string descricao) where T : Enum
	{
		foreach (T valor in Enum.GetValues(typeof(T)))
			if (descricao == valor.Descricao())
				return valor;
		return default(T);
	}

	/// <summary>
	/// Transforma um Enum em um Dictionary, onde o Enum continua como Chave, e a Descrição fica como valor.
	/// </summary>
	/// <typeparam name="T">Tipo Enum.</typeparam>
	public static Dictionary<int, string> GetEnumDictionary<T>() where T : Enum
	{
		if (!typeof(T).IsEnum)
			throw new ArgumentException("Type parameter must be an enum");

		var dictionary = new Dictionary<int, string>();
		// Members sharing an underlying value overwrite each other, so the last one's description
		// is kept.
		foreach (T value in Enum.GetValues(typeof(T)))
		{
			// Converte o Enum para seu inteiro correspondente
			int key = (int)Enum.Parse(typeof(T), value.ToString());
			// Obtém a descrição do Enum
			string description = value.Descricao();
			// Adiciona ao dicionário
			dictionary[key] = description;
		}
		return dictionary;
	}

	public static List<string> DescricoesEnumEmLista<T>() where T : Enum => Enum.GetValues(typeof(T)).Cast<T>().Select(valor => valor.Descricao()).ToList();
}
