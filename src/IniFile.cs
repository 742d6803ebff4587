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
                    // A line matches the key when it contains the key text anywhere. The first
                    // such line after the section header is used.
                    if (line.Trim().StartsWith("[" + section + "]"))
                    {
                        isInSection = true;
                    }
                    else if (isInSection && line.Contains(key))
                    {
                        // The value is the text between the first and second '='. When nothing
                        // matches, the default is returned.
                        result = line.Split('=')[1].Trim();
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

            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Trim().StartsWith("[" + section + "]"))
                {
                    isInSection = true;
                }
                else if (isInSection && lines[i].Contains(key))
                {
                    lines[i] = key + "=" + value;
                    keyFound = true;
                    break;
                }
            }

            // When the header was never seen, a new section is added after a blank line. Otherwise
            // the key line goes at the very end of the file.
            if (!keyFound)
            {
                // Se a chave ou seção não foram encontradas, adiciona ao fim do arquivo
                string newLine = key + "=" + value;
                if (!isInSection) {
                    newLine = "\n[" + section + "]\n" + newLine;
                }
                lines = lines.Append(newLine).ToArray();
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
