/// <summary>
/// Reads and writes key=value lines grouped under [section] headers. Each call reads the whole file
/// again, and errors are shown in a message box instead of being thrown.
/// </summary>
public class IniFile
{
    private string filePath;

    /// <summary>
    /// Creates an empty file when it is missing, so later reads and writes always find it.
    /// </summary>
    public IniFile(string path)
    {
        filePath = path;

        // Verifica se o arquivo existe, se não, cria
        if (!File.Exists(filePath))
            File.Create(filePath).Dispose();
    }

    public string Ler(string section, string key, string defaultValue = "")
    {
        string result = defaultValue;
        try
        {
            using (StreamReader reader = new StreamReader(filePath))
            {
                string line;
                bool isInSection = false;
                while ((line = reader.ReadLine()) != null)
                {
                    // A line matches the key when its text before the first '=' is the key. The
                    // first such line in the section is used; the next header ends the section.
                    if (line.Trim().StartsWith("[" + section + "]"))
                    {
                        isInSection = true;
                    }
                    else if (isInSection && line.Trim().StartsWith("["))
                    {
                        break;
                    }
                    else if (isInSection && line.Split('=')[0].Trim() == key)
                    {
                        // The value is all the text after the first '='. When nothing matches, the
                        // default is returned.
                        result = line.Split(new[] { '=' }, 2)[1].Trim();
                        break;
                    }
                }
            }
        } catch (Exception ex)
        {
            MessageBox.Show("Erro ao ler do arquivo INI: " + ex.Message);
        }
        return result;
    }

    public void Escrever(string section, string key, string value)
    {
        try
        {
            var lines = File.ReadAllLines(filePath);
            bool isInSection = false;
            bool keyFound = false;
            int sectionEnd = lines.Length;

            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Trim().StartsWith("[" + section + "]"))
                {
                    isInSection = true;
                }
                else if (isInSection && lines[i].Trim().StartsWith("["))
                {
                    sectionEnd = i;
                    break;
                }
                else if (isInSection && lines[i].Split('=')[0].Trim() == key)
                {
                    lines[i] = key + "=" + value;
                    keyFound = true;
                    break;
                }
            }

            // When the header was never seen, a new section is added after a blank line at the end of
            // the file. Otherwise the key line goes at the end of its section.
            if (!keyFound)
            {
                // Se a chave não foi encontrada, adiciona ao fim da seção; se a seção não foi, ao fim do arquivo
                string newLine = key + "=" + value;
                if (!isInSection) {
                    newLine = "\n[" + section + "]\n" + newLine;
                }
                lines = lines.Take(sectionEnd).Append(newLine).Concat(lines.Skip(sectionEnd)).ToArray();
            }

            // Rewrites the whole file every time.
            File.WriteAllLines(filePath, lines);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Erro ao escrever no arquivo INI: " + ex.Message);
        }
    }
}
