/* Stand-in for the product's native ladder translator library "trans", which is not available here:
   it holds the state of the entry points that the program's jobs call, and translates nothing. */

static int language_spc;

/* Chooses the language of the translator's messages; gives back the previous choice. */
int SetLanguageSpc(int spc)
{
    int previous = language_spc;
    language_spc = spc != 0;
    return previous;
}
