// The configuration library of the GUI (SecurityProxyGUI.dll / libSecurityProxyGUI.so).
//
// A configuration is a list of text lines, kept in order with its comments and blank lines:
//   # comment
//   SECTION {
//       NAME = value
//       "name with / = or spaces" = value
//       SUB SECTION {
//       }
//   }
// A line ending in "{" opens a section named by the text before it, "}" closes it, any other
// line is a variable: its name up to the first "=" (or in double quotes), its value after it.
// Paths are '/'-separated names of any depth; an unquoted path element may hold '*' wildcards,
// a quoted one ("...") is taken as it is. Names are compared without regard to case.

#include <algorithm>
#include <cctype>
#include <cstring>
#include <fstream>
#include <string>
#include <vector>

#ifdef _WIN32
#define EXPORT extern "C" __declspec(dllexport)
#else
#define EXPORT extern "C" __attribute__((visibility("default")))
#endif

typedef std::vector<std::string> StringList;

namespace {

struct PathElement {
    std::string name;
    bool literal;
};

struct Entry {
    int first;   // header line of a section, or the line of a variable
    int last;    // closing line of a section; equal to first for a variable
    std::string name;
    bool section;
};

std::string trim(const std::string &s)
{
    size_t b = s.find_first_not_of(" \t\r\n");
    if (b == std::string::npos)
        return "";
    size_t e = s.find_last_not_of(" \t\r\n");
    return s.substr(b, e - b + 1);
}

std::string lower(std::string s)
{
    for (char &c : s)
        c = (char)std::tolower((unsigned char)c);
    return s;
}

std::string unquote(const std::string &s)
{
    if (s.size() >= 2 && s.front() == '"' && s.back() == '"')
        return s.substr(1, s.size() - 2);
    return s;
}

bool globMatch(const char *pattern, const char *text)
{
    if (*pattern == '\0')
        return *text == '\0';
    if (*pattern == '*')
        return globMatch(pattern + 1, text) || (*text != '\0' && globMatch(pattern, text + 1));
    return *text != '\0' && std::tolower((unsigned char)*pattern) == std::tolower((unsigned char)*text) &&
           globMatch(pattern + 1, text + 1);
}

bool matches(const PathElement &e, const std::string &name)
{
    if (e.literal)
        return lower(e.name) == lower(name);
    return globMatch(e.name.c_str(), name.c_str());
}

std::vector<PathElement> splitPath(const std::string &path)
{
    std::vector<PathElement> ret;
    std::string cur;
    bool quoted = false, wasQuoted = false;
    for (char c : path) {
        if (c == '"') {
            quoted = !quoted;
            wasQuoted = true;
        } else if (c == '/' && !quoted) {
            if (!cur.empty() || wasQuoted)
                ret.push_back({cur, wasQuoted});
            cur.clear();
            wasQuoted = false;
        } else {
            cur += c;
        }
    }
    if (!cur.empty() || wasQuoted)
        ret.push_back({cur, wasQuoted});
    return ret;
}

bool isOpen(const std::string &t)
{
    return !t.empty() && t.back() == '{' && t[0] != '#';
}

bool isClose(const std::string &t)
{
    return t == "}";
}

std::string varName(const std::string &t)
{
    if (!t.empty() && t[0] == '"') {
        size_t q = t.find('"', 1);
        if (q != std::string::npos)
            return t.substr(1, q - 1);
    }
    size_t eq = t.find('=');
    return trim(eq == std::string::npos ? t : t.substr(0, eq));
}

std::string varValue(const std::string &t)
{
    size_t from = 0;
    if (!t.empty() && t[0] == '"') {
        size_t q = t.find('"', 1);
        from = q == std::string::npos ? 0 : q + 1;
    }
    size_t eq = t.find('=', from);
    return eq == std::string::npos ? "" : trim(t.substr(eq + 1));
}

std::string quoteName(const std::string &name)
{
    if (name.find_first_of("/= \t{}\"#*") != std::string::npos || name.empty())
        return "\"" + name + "\"";
    return name;
}

// The direct children of the section whose header is at line first and whose closing line is
// at last (-1 and size for the whole file).
std::vector<Entry> children(const StringList &lines, int first, int last)
{
    std::vector<Entry> ret;
    for (int i = first + 1; i < last; i++) {
        std::string t = trim(lines[i]);
        if (t.empty() || t[0] == '#' || isClose(t))
            continue;
        if (isOpen(t)) {
            int depth = 1, j = i + 1;
            for (; j < last && depth > 0; j++) {
                std::string u = trim(lines[j]);
                if (u.empty() || u[0] == '#')
                    continue;
                if (isOpen(u))
                    depth++;
                else if (isClose(u))
                    depth--;
            }
            int end = depth == 0 ? j - 1 : last - 1;
            ret.push_back({i, end, unquote(trim(t.substr(0, t.size() - 1))), true});
            i = end;
        } else {
            ret.push_back({i, i, varName(t), false});
        }
    }
    return ret;
}

int depthOf(const StringList &lines, int line)
{
    int depth = 0;
    for (int i = 0; i < line; i++) {
        std::string t = trim(lines[i]);
        if (t.empty() || t[0] == '#')
            continue;
        if (isOpen(t))
            depth++;
        else if (isClose(t))
            depth--;
    }
    return depth;
}

std::string indent(int depth)
{
    return std::string(4 * std::max(depth, 0), ' ');
}

// Finds the section of the path's elements [0, count); with create, missing sections are
// added. The range is returned in first/last.
bool findSection(StringList &lines, const std::vector<PathElement> &path, size_t count, bool create, int &first, int &last)
{
    first = -1;
    last = (int)lines.size();
    for (size_t k = 0; k < count; k++) {
        bool found = false;
        for (const Entry &e : children(lines, first, last)) {
            if (e.section && matches(path[k], e.name)) {
                first = e.first;
                last = e.last;
                found = true;
                break;
            }
        }
        if (found)
            continue;
        if (!create)
            return false;
        std::string in = indent((int)k);
        lines.insert(lines.begin() + last, in + "}");
        lines.insert(lines.begin() + last, in + quoteName(path[k].name) + " {");
        first = last;
        last = first + 1;
    }
    return true;
}

thread_local std::string returnBuffer;

} // namespace

EXPORT StringList *CreateMyStringList()
{
    return new StringList();
}

EXPORT void *DeleteMyStringList(StringList *list)
{
    delete list;
    return nullptr;
}

EXPORT void AddLineMyStringList(const char *line, StringList *list)
{
    std::string l = line ? line : "";
    if (!l.empty() && l.back() == '\r')
        l.pop_back();
    list->push_back(l);
}

EXPORT int AddLinesMyStringList(const char *fileName, StringList *list)
{
    std::string name = fileName ? fileName : "";
#ifndef _WIN32
    std::replace(name.begin(), name.end(), '\\', '/');
#endif
    std::ifstream in(name.c_str(), std::ios::binary);
    if (!in)
        return 0;
    std::string line;
    while (std::getline(in, line))
        AddLineMyStringList(line.c_str(), list);
    return 1;
}

EXPORT int GetHeadPositionMyStringList(StringList *list)
{
    return list->empty() ? -1 : 0;
}

EXPORT int GetTailPositionMyStringList(StringList *list)
{
    return (int)list->size() - 1;
}

EXPORT int GetCountMyStringList(StringList *list)
{
    return (int)list->size();
}

EXPORT const char *GetLineMyStringList(int index, StringList *list)
{
    if (index < 0 || index >= (int)list->size())
        return nullptr;
    return (*list)[index].c_str();
}

// Returns the line at pos and moves pos on; pos becomes -1 after the last line.
EXPORT const char *GetNextLineMyStringList(int *pos, StringList *list)
{
    const char *ret = GetLineMyStringList(*pos, list);
    *pos = (*pos >= 0 && *pos + 1 < (int)list->size()) ? *pos + 1 : -1;
    return ret;
}

EXPORT int CfgReadParam(const char **value, const char *path, StringList *list)
{
    std::vector<PathElement> p = splitPath(path ? path : "");
    int first, last;
    if (p.empty() || !findSection(*list, p, p.size() - 1, false, first, last))
        return 0;
    for (const Entry &e : children(*list, first, last)) {
        if (!e.section && matches(p.back(), e.name)) {
            returnBuffer = varValue(trim((*list)[e.first]));
            *value = returnBuffer.c_str();
            return 1;
        }
    }
    return 0;
}

EXPORT void CfgWriteParam(const char *value, const char *path, StringList *list)
{
    std::vector<PathElement> p = splitPath(path ? path : "");
    int first, last;
    if (p.empty() || !findSection(*list, p, p.size() - 1, true, first, last))
        return;
    std::string v = value ? value : "";
    std::string in = indent((int)p.size() - 1);
    for (const Entry &e : children(*list, first, last)) {
        if (!e.section && matches(p.back(), e.name)) {
            (*list)[e.first] = in + quoteName(e.name) + " =" + (v.empty() ? "" : " " + v);
            return;
        }
    }
    list->insert(list->begin() + last, in + quoteName(p.back().name) + " =" + (v.empty() ? "" : " " + v));
}

static int listNames(StringList *config, StringList *out, const char *path, bool sections)
{
    std::vector<PathElement> p = splitPath(path ? path : "");
    int first, last, count = 0;
    if (p.empty() || !findSection(*config, p, p.size() - 1, false, first, last))
        return 0;
    for (const Entry &e : children(*config, first, last)) {
        if (e.section == sections && matches(p.back(), e.name)) {
            out->push_back(e.name);
            count++;
        }
    }
    return count;
}

EXPORT int GetVarList(StringList *config, StringList *varlist, const char *path)
{
    return listNames(config, varlist, path, false);
}

EXPORT int GetSectionList(StringList *config, StringList *varlist, const char *path)
{
    return listNames(config, varlist, path, true);
}

EXPORT int CfgCreateSection(const char *path, StringList *list)
{
    std::vector<PathElement> p = splitPath(path ? path : "");
    int first, last;
    return !p.empty() && findSection(*list, p, p.size(), true, first, last);
}

// Removes the entries of the path's last element (sections or variables) that match it.
static int deleteEntries(const char *path, StringList *list, bool sections)
{
    std::vector<PathElement> p = splitPath(path ? path : "");
    int first, last, count = 0;
    if (p.empty() || !findSection(*list, p, p.size() - 1, false, first, last))
        return 0;
    std::vector<Entry> found = children(*list, first, last);
    for (auto e = found.rbegin(); e != found.rend(); ++e) {
        if (e->section == sections && matches(p.back(), e->name)) {
            list->erase(list->begin() + e->first, list->begin() + e->last + 1);
            count++;
        }
    }
    return count > 0;
}

EXPORT int CfgDeleteSection(const char *path, StringList *list)
{
    return deleteEntries(path, list, true);
}

EXPORT void *CfgDeleteVar(const char *path, StringList *list)
{
    deleteEntries(path, list, false);
    return nullptr;
}

EXPORT void *CfgRenameSection(const char *path, const char *newName, StringList *list)
{
    std::vector<PathElement> p = splitPath(path ? path : "");
    int first, last;
    if (!p.empty() && findSection(*list, p, p.size(), false, first, last))
        (*list)[first] = indent((int)p.size() - 1) + quoteName(unquote(newName ? newName : "")) + " {";
    return nullptr;
}

// Copies the lines inside the section, without its header and closing line.
EXPORT int CfgExportSection(StringList *copy, const char *path, StringList *list)
{
    std::vector<PathElement> p = splitPath(path ? path : "");
    int first, last;
    if (p.empty() || !findSection(*list, p, p.size(), false, first, last))
        return 0;
    int base = depthOf(*list, first + 1);
    for (int i = first + 1; i < last; i++) {
        std::string t = trim((*list)[i]);
        int d = depthOf(*list, i) - base - (isClose(t) ? 1 : 0);
        copy->push_back(indent(d) + t);
    }
    return 1;
}

// Replaces the contents of the section (created when missing) with the copy's lines.
EXPORT int CfgImportSection(StringList *copy, const char *path, StringList *list)
{
    std::vector<PathElement> p = splitPath(path ? path : "");
    int first, last;
    if (p.empty() || !findSection(*list, p, p.size(), true, first, last))
        return 0;
    list->erase(list->begin() + first + 1, list->begin() + last);
    int depth = (int)p.size();
    std::vector<std::string> add;
    for (const std::string &line : *copy) {
        std::string t = trim(line);
        if (isClose(t))
            depth--;
        add.push_back(t.empty() ? "" : indent(depth) + t);
        if (isOpen(t))
            depth++;
    }
    list->insert(list->begin() + first + 1, add.begin(), add.end());
    return 1;
}

// A host or domain name: dot-separated labels of letters, digits and hyphens, no label
// starting or ending with a hyphen.
EXPORT int isDomain(const char *value)
{
    std::string s = value ? value : "";
    if (s.empty() || s.size() > 253)
        return 0;
    size_t start = 0;
    while (true) {
        size_t dot = s.find('.', start);
        std::string label = s.substr(start, dot == std::string::npos ? std::string::npos : dot - start);
        if (label.empty() || label.size() > 63 || label.front() == '-' || label.back() == '-')
            return 0;
        for (char c : label)
            if (!std::isalnum((unsigned char)c) && c != '-')
                return 0;
        if (dot == std::string::npos)
            return 1;
        start = dot + 1;
    }
}

// An e-mail address: a local part of letters, digits and the usual signs, without leading,
// trailing or double dots, an "@" and a domain name.
EXPORT int isMail(const char *value)
{
    std::string s = value ? value : "";
    size_t at = s.rfind('@');
    if (at == std::string::npos || at == 0)
        return 0;
    std::string local = s.substr(0, at);
    if (local.front() == '.' || local.back() == '.' || local.find("..") != std::string::npos)
        return 0;
    for (char c : local)
        if (!std::isalnum((unsigned char)c) && !std::strchr("!#$%&'*+-/=?^_`{|}~.", c))
            return 0;
    return isDomain(s.substr(at + 1).c_str());
}
