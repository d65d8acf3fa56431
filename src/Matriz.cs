/*
 * Tracks a board of 20 prize cells split into five rows of four, and drives their hints and
 * celebration effects as values are picked. Cell values are first assigned with SetCellValue. Each
 * RegisterPick then marks the cell holding that value, and CheckCompletion runs after it. Two
 * passes follow every pick: one over the single rows and the full board, and one over precomputed
 * unions of two, three and four rows. Whenever exactly one cell is missing from a set, that cell
 * is made to blink and a bonus flag is raised, and GetScore turns the highest such flag into a
 * bonus. Completing a row or the board starts a timed pause and a pulsing scale animation.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq;
using System;

/// <summary>
/// Unity component holding the board state. Highlighted, Matched and cellIds are all indexed by
/// cell position 0 to 19, the same positions used by Cells.
/// </summary>
public class PrizeBoard : MonoBehaviour
{
    #region variaveis
    public string Caption;
    public FlashingLight[] Cells;
    public Text InfoText;
    public int Level;
    int pontosGanhos;
    [NonSerialized]
    public bool IsBusy;
    bool acertouTudoDireto;
    public bool AutoPlay;
    public bool HintsEnabled;
    public bool ShowDebug;
    float contaEsperaPisca;
    int qtdClickIdentificado;
    bool deuPonto1;
    bool quatroRetas;
    bool todasRetas;
    GameObject Premio;
    bool tocandoPisca;
    bool esperarFimPisca;
    int pischoIndex;
    bool cincoRetas;
    bool seisRetas;
    bool oitoRetas;
    /// <summary>
    /// Marks cells currently chosen to blink as the one missing member of some set. pisca(int) sets
    /// it and piscaCortarLinha clears it once the cell's row completes.
    /// </summary>
    [NonSerialized]
    public bool[] Highlighted = new bool[20];

    /// <summary>
    /// Marks cells whose value has been picked. The group checks and verificaMatrizes both count
    /// matches by reading this array.
    /// </summary>
    [NonSerialized]
    public bool[] Matched = new bool[20];
    /// <summary>
    /// Every cell position, used as the set for the full-board check and its completion effect.
    /// </summary>
    [NonSerialized]
    public int[] AllIndices  = new int[] { 0, 1, 2, 3,  4,5,6,7,   8,9,10,11,  12,13,14,15,   16,17,18,19 };
    /// <summary>
    /// The five rows GroupA to GroupE are disjoint and together cover positions 0 to 19, and
    /// BuildLines combines them into the larger sets.
    /// </summary>
    [NonSerialized]
    public int[] GroupA = new int[] { 0, 1, 2, 3 };
    [NonSerialized]
    public int[] GroupB = new int[] { 4, 5, 6, 7 };
    [NonSerialized]
    public int[] GroupC = new int[] { 8, 9, 10, 11 };
    [NonSerialized]
    public int[] GroupD = new int[] { 12, 13, 14, 15 };
    [NonSerialized]
    public int[] GroupE = new int[] { 16, 17, 18, 19 };
    bool permitidoLinha = true;
    #endregion

    #region DefinicaoCorDoPisca

    /// <summary>
    /// Value shown on each cell, written by SetCellValue and searched by RegisterPick and
    /// ShowCellByValue. A cell never given a value keeps the default 0.
    /// </summary>
    [NonSerialized]
    public int[] cellIds = new int[20];
    /// <summary>
    /// Unions of rows rebuilt by BuildLines: quatroMatriz holds the two-row sets, seisMatriz the
    /// three-row sets and totMatriz the four-row sets.
    /// </summary>
    List<LineGroup> quatroMatriz = new List<LineGroup>();
    List<LineGroup> seisMatriz = new List<LineGroup>();
    List<LineGroup> totMatriz = new List<LineGroup>();

    /// <summary>
    /// Queue of pause durations in seconds. Only the head is ever being timed, so the queued
    /// durations run one after another.
    /// </summary>
    List<float> TemposPisque = new List<float>();

    /// <summary>
    /// True while queued pauses are still running. The piscaUpFim animation keeps looping for as
    /// long as this holds.
    /// </summary>
    public bool IsPausing()
    {
        return tocandoPisca;
    }

    /// <summary>
    /// Timer callback that drops the finished head duration and schedules itself for the next one.
    /// It clears tocandoPisca only once the queue is empty.
    /// </summary>
    void removePausa()
    {
        if (TemposPisque.Count > 0)
            TemposPisque.RemoveAt(0);
        if(TemposPisque.Count > 0)
        {
            Invoke("removePausa", TemposPisque[0]);
        }
        else
        {
            tocandoPisca = false;
        }
    }

    /// <summary>
    /// Queues a pause and starts the timer only when none is running, so durations add up in
    /// sequence. Example: Pausa(1) followed by Pausa(2) keeps tocandoPisca true for 1 + 2 = 3
    /// seconds from the first call.
    /// </summary>
    void Pausa(float segundos)
    {
        TemposPisque.Add(segundos);
        if(tocandoPisca == false)
        {
            tocandoPisca = true;
            Invoke("removePausa", segundos);
        }
        print("errado: " + TemposPisque.Count);
    }
    /// <summary>
    /// Calls Pausa before its first yield, so StartCoroutine has already set tocandoPisca by the
    /// time it returns to piscaCortarLinha.
    /// </summary>
    IEnumerator pausaPisca(float segundos)
    {
        Pausa(segundos);
        
        yield return new WaitForSeconds(0f);
    }

    /// <summary>
    /// DisableInput and EnableInput only toggle permitidoLinha.
    /// </summary>
    public void DisableInput()
    {
        permitidoLinha = false;
        print("DesativarContConta");
    }

    public void EnableInput()
    {
        permitidoLinha = true;
        print("ativarContContaHint");
    }
    #endregion



    #region resetar
    void resetaCelula(int indice)
    {
        Cells[indice].ResetState();
    }

    /// <summary>
    /// Restores the board to a fresh round. It rebuilds the combination sets, reactivates and
    /// resets every cell, and clears all completion flags, bonus flags, the pick counter and the
    /// points.
    /// </summary>
    public void Reset()
    {
        BuildLines();

        // Highlighted and Matched hold 20 entries, so Cells must not have more than 20 elements.
        for (int i = 0; i < Cells.Length; i++)
        {
            Cells[i].gameObject.SetActive(true);
            resetaCelula(i);
            Cells[i].ResetState();
            Highlighted[i] = false;
            Matched[i] = false;
        }
        qtdClickIdentificado = 0;
        contaEsperaPisca = 0;
        acabouLinhaTodos = false;
        acabouLinhaA = false;
        acabouLinhaB = false;
        acabouLinhaC = false;
        acabouLinhaD = false;
        acabouLinhaE = false;
        esperarFimPisca = false;
        IsBusy = false;
        TemposPisque.Clear();

        todasRetas = false;
        oitoRetas = false;
        seisRetas = false;
        cincoRetas = false;
        quatroRetas = false;
        pontosGanhos = 0;
    }

    /// <summary>
    /// Adds to the points a bonus taken from the highest raised flag only, not a sum of flags.
    /// Example: 7 picks with only quatroRetas raised gives 7 + 500 = 507, while todasRetas alone
    /// gives 7 + 1000 = 1007.
    /// </summary>
    public int GetScore()
    {
        int acertosBonus = 0;
        if (todasRetas) acertosBonus = 1000;
        else if (oitoRetas) acertosBonus = 900;
        else if (seisRetas) acertosBonus = 800;
        else if (cincoRetas) acertosBonus = 700;
        else if (quatroRetas)  acertosBonus = 500;

        return pontosGanhos + acertosBonus;
    }

    /// <summary>
    /// Counts matched cells over all 20 positions and returns true only when every one is matched.
    /// </summary>
    public bool IsBoardFull()
    {
        int i = 0;
        for (int j = 0; j < AllIndices.Length; j++)
        {
            if (Matched[AllIndices[j]])
            {
                i++;
            }
        }
        // When 19 of 20 are matched, the single missing cell starts blinking and todasRetas is
        // raised. Unlike the row checks, this hint does not depend on HintsEnabled.
        if (i == AllIndices.Length - 1)
        {
            for (int j = 0; j < AllIndices.Length; j++)
            {
                if (!Matched[AllIndices[j]])
                {
                    pisca(AllIndices[j]);
                    todasRetas = true;
                    break;
                }
            }
            esperarFimPisca = true;
        }
        return AllIndices.Length == i;
    }

    /// <summary>
    /// Returns true when all four cells of the row are matched. As a side effect, when exactly
    /// three are matched and HintsEnabled is on, the fourth cell starts blinking and quatroRetas is
    /// raised. The B to E checks below do the same for their own rows.
    /// </summary>
    public bool IsGroupAComplete()
    {
        int i = 0;
        for (int j = 0; j < GroupA.Length; j++)
        {
            if (Matched[GroupA[j]])
            {
                i++;
            }
        }
        if (i == GroupA.Length - 1)
        {
            for (int j = 0; j < GroupA.Length; j++)
            {
                if (!Matched[GroupA[j]])
                {
                    if (HintsEnabled)
                    {
                        pisca(GroupA[j]);
                        quatroRetas = true;
                    }
                    break;
                }
            }
        }
        return GroupA.Length == i;
    }

    /// <summary>
    /// Same counting and three-of-four hint as IsGroupAComplete, applied to GroupB.
    /// </summary>
    public bool IsGroupBComplete()
    {
        int i = 0;
        for (int j = 0; j < GroupB.Length; j++)
        {
            if (Matched[GroupB[j]])
            {
                i++;
            }
        }
        if (i == GroupB.Length - 1)
        {
            for (int j = 0; j < GroupB.Length; j++)
            {
                if (!Matched[GroupB[j]])
                {
                    if (HintsEnabled)
                    {
                        pisca(GroupB[j]);
                        quatroRetas = true;
                    }
                    break;
                }
            }
        }
        return GroupB.Length == i;
    }

    public bool IsGroupCComplete()
    {
        int i = 0;
        for (int j = 0; j < GroupC.Length; j++)
        {
            if (Matched[GroupC[j]])
            {
                i++;
            }
        }
        if (i == GroupC.Length - 1)
        {
            for (int j = 0; j < GroupC.Length; j++)
            {
                if (!Matched[GroupC[j]])
                {
                    if (HintsEnabled)
                    {
                        pisca(GroupC[j]);
                        quatroRetas = true;
                    }
                    break;
                }
            }
        }
        return GroupC.Length == i;
    }

    public bool IsGroupDComplete()
    {
        int i = 0;
        for (int j = 0; j < GroupD.Length; j++)
        {
            if (Matched[GroupD[j]])
            {
                i++;
            }
        }
        if (i == GroupD.Length - 1)
        {
            for (int j = 0; j < GroupD.Length; j++)
            {
                if (!Matched[GroupD[j]])
                {
                    if (HintsEnabled)
                    {
                        pisca(GroupD[j]);
                        quatroRetas = true;
                    }
                    break;
                }
            }
        }
        return GroupD.Length == i;
    }

    public bool IsGroupEComplete()
    {
        int i = 0;
        for (int j = 0; j < GroupE.Length; j++)
        {
            if (Matched[GroupE[j]])
            {
                i++;
            }
        }
        if (i == GroupE.Length - 1)
        {
            for (int j = 0; j < GroupE.Length; j++)
            {
                if (!Matched[GroupE[j]])
                {
                    if (HintsEnabled)
                    {
                        pisca(GroupE[j]);
                        quatroRetas = true;
                    }
                    break;
                }
            }

        }
        return GroupE.Length == i;
    }

    /// <summary>
    /// Marks a cell as the missing member of a set and turns on its blinking. Highlighted stays set
    /// until the cell's row completes in piscaCortarLinha.
    /// </summary>
    void pisca(int j)
    {
        QuemmudaCor(j);
        Highlighted[j] = true;
        Cells[j].EnableBlinking();
    }

    /// <summary>
    /// Puts the cell into its alert state. RegisterPick uses this to reveal a picked cell.
    /// </summary>
    public void ShowCell(int j)
    {
        Cells[j].ShowAlertState();
    }

    public void RefreshBoard()
    {
        CheckCompletion();
    }

    void QuemmudaCor(int indice)
    {
    }

    void limpaCor(int indice)
    {
    }

    void MudaCor(int indice)
    {
        Highlighted[indice] = true;
    }
    void Update()
    {
        
    }

    /// <summary>
    /// Stores the value for a cell position and displays it. RegisterPick later relies on these
    /// stored values to find the cell.
    /// </summary>
    public void SetCellValue(int indoceBola, int valor)
    {
        cellIds[indoceBola] = valor;
        Cells[indoceBola].ShowValue(valor);
    }

    /// <summary>
    /// Flips the active state of every highlighted cell, so repeated calls make those cells appear
    /// and disappear.
    /// </summary>
    void pisca()
    {
        for (int i = 0; i < Highlighted.Length; i++)
        {
            if (Highlighted[i])
            {
                Cells[i].gameObject.SetActive(!Cells[i].gameObject.activeSelf);
            }
        }
    }
    #endregion

    /// <summary>
    /// Recounts matches for every multi-row set from Matched on each call, so counts never go
    /// stale. The cinco, seis and oito flags are cleared first, so they reflect only the current
    /// state. quatroRetas and todasRetas are cleared only by Reset.
    /// </summary>
    void verificaMatrizes()
    {
        // These three flags are recomputed from scratch below, one flag per set size.
        cincoRetas = false;
        seisRetas = false;
        oitoRetas = false;

        foreach (LineGroup grupo in quatroMatriz)
        {
            grupo.SetMatchCount(0);
            for (int i = 0; i < grupo.GetCellIndices().Length; i++)
            {
                if (Matched[grupo.GetCellIndices()[i]])
                {
                    grupo.SetMatchCount(grupo.GetMatchCount() + 1);
                }
            }
            grupo.SetDone(grupo.GetMatchCount() == grupo.GetCellIndices().Length);
            // A set that is one match short gets its missing cell blinking. Example: with
            // positions 0 to 6 matched, the A+B set counts 7 of 8, so cell 7 blinks and cincoRetas
            // is raised.
            if (!grupo.IsDone() && grupo.GetMatchCount() == grupo.GetCellIndices().Length - 1)
            {
                for (int i = 0; i < grupo.GetCellIndices().Length; i++)
                {
                    if (!Matched[grupo.GetCellIndices()[i]])
                    {
                        pisca(grupo.GetCellIndices()[i]);
                        cincoRetas = true;
                        break;
                    }
                }
            }
        }

        // Three-row sets of 12 cells follow the same rule, raising seisRetas.
        foreach (LineGroup grupo in seisMatriz)
        {
            grupo.SetMatchCount(0);
            for (int i = 0; i < grupo.GetCellIndices().Length; i++)
            {
                if (Matched[grupo.GetCellIndices()[i]])
                {
                    grupo.SetMatchCount(grupo.GetMatchCount() + 1);
                }
            }
            grupo.SetDone(grupo.GetMatchCount() == grupo.GetCellIndices().Length);
            if (!grupo.IsDone() && grupo.GetMatchCount() == grupo.GetCellIndices().Length - 1)
            {
                for (int i = 0; i < grupo.GetCellIndices().Length; i++)
                {
                    if (!Matched[grupo.GetCellIndices()[i]])
                    {
                        pisca(grupo.GetCellIndices()[i]);
                        seisRetas = true;
                        break;
                    }
                }
            }
        }

        // Four-row sets of 16 cells follow the same rule, raising oitoRetas.
        foreach (LineGroup grupo in totMatriz)
        {
            grupo.SetMatchCount(0);
            for (int i = 0; i < grupo.GetCellIndices().Length; i++)
            {
                if (Matched[grupo.GetCellIndices()[i]])
                {
                    grupo.SetMatchCount(grupo.GetMatchCount() + 1);
                }
            }
            grupo.SetDone(grupo.GetMatchCount() == grupo.GetCellIndices().Length);
            if (!grupo.IsDone() && grupo.GetMatchCount() == grupo.GetCellIndices().Length - 1)
            {
                for (int i = 0; i < grupo.GetCellIndices().Length; i++)
                {
                    if (!Matched[grupo.GetCellIndices()[i]])
                    {
                        pisca(grupo.GetCellIndices()[i]);
                        oitoRetas = true;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Fills the three set lists from the row arrays. It produces 10 two-row sets of 8 indices, 8
    /// three-row sets of 12 and 4 four-row sets of 16.
    /// </summary>
    public void BuildLines()
    {
        // The lists are cleared first because Reset calls this on every round. Without this, sets
        // would pile up and each one would be checked several times.
        quatroMatriz.Clear();
        seisMatriz.Clear();
        totMatriz.Clear();

        LineGroup grupo;

        // 01 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupA.Concat(GroupB).ToArray());
        grupo.SetDone(false);
        quatroMatriz.Add(grupo);

        // 02 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupA.Concat(GroupC).ToArray());
        grupo.SetDone(false);
        quatroMatriz.Add(grupo);

        // 03 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupA.Concat(GroupD).ToArray());
        grupo.SetDone(false);
        quatroMatriz.Add(grupo);

        // 04 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupA.Concat(GroupE).ToArray());
        grupo.SetDone(false);
        quatroMatriz.Add(grupo);

        // 05 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupB.Concat(GroupC).ToArray());
        grupo.SetDone(false);
        quatroMatriz.Add(grupo);

        // 06 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupB.Concat(GroupD).ToArray());
        grupo.SetDone(false);
        quatroMatriz.Add(grupo);

        // 07 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupB.Concat(GroupE).ToArray());
        grupo.SetDone(false);
        quatroMatriz.Add(grupo);

        // 08 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupC.Concat(GroupD).ToArray());
        grupo.SetDone(false);
        quatroMatriz.Add(grupo);

        // 09 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupC.Concat(GroupE).ToArray());
        grupo.SetDone(false);
        quatroMatriz.Add(grupo);

        // 10 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupD.Concat(GroupE).ToArray());
        grupo.SetDone(false);
        quatroMatriz.Add(grupo);

        // 11 
        grupo = new LineGroup();
        // Concat joins the row arrays in order. ABC therefore gives indices 0 to 11.
        grupo.SetCellIndices(GroupA.Concat(GroupB).ToArray().Concat(GroupC).ToArray());
        grupo.SetDone(false);
        seisMatriz.Add(grupo);

        // 12 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupA.Concat(GroupB).ToArray().Concat(GroupD).ToArray());
        grupo.SetDone(false);
        seisMatriz.Add(grupo);

        // 13 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupA.Concat(GroupB).ToArray().Concat(GroupE).ToArray());
        grupo.SetDone(false);
        seisMatriz.Add(grupo);

        // 14 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupA.Concat(GroupC).ToArray().Concat(GroupD).ToArray());
        grupo.SetDone(false);
        seisMatriz.Add(grupo);

        // 15 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupA.Concat(GroupC).ToArray().Concat(GroupE).ToArray());
        grupo.SetDone(false);
        seisMatriz.Add(grupo);

        // 16 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupB.Concat(GroupC).ToArray().Concat(GroupD).ToArray());
        grupo.SetDone(false);
        seisMatriz.Add(grupo);

        // 17 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupB.Concat(GroupC).ToArray().Concat(GroupE).ToArray());
        grupo.SetDone(false);
        seisMatriz.Add(grupo);

        // 18 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupC.Concat(GroupD).ToArray().Concat(GroupE).ToArray());
        grupo.SetDone(false);
        seisMatriz.Add(grupo);

        // 19 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupA.Concat(GroupB).ToArray().Concat(GroupC).ToArray().Concat(GroupD).ToArray());
        grupo.SetDone(false);
        totMatriz.Add(grupo);

        // 20 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupA.Concat(GroupB).ToArray().Concat(GroupC).ToArray().Concat(GroupE).ToArray());
        grupo.SetDone(false);
        totMatriz.Add(grupo);

        // 21 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupA.Concat(GroupC).ToArray().Concat(GroupD).ToArray().Concat(GroupE).ToArray());
        grupo.SetDone(false);
        totMatriz.Add(grupo);

        // 22 
        grupo = new LineGroup();
        grupo.SetCellIndices(GroupB.Concat(GroupC).ToArray().Concat(GroupD).ToArray().Concat(GroupE).ToArray());
        grupo.SetDone(false);
        totMatriz.Add(grupo);

    }

    /// <summary>
    /// Reveals only the first cell holding the value. Later cells with the same value stay
    /// unchanged.
    /// </summary>
    public void ShowCellByValue(int valor)
    {
        for (int i = 0; i < cellIds.Length; i++)
        {
            if (cellIds[i] == valor)
            {
                ShowCell(i);
                break;
            }
        }
    }

    /// <summary>
    /// Handles a picked value. It reveals and marks the first cell holding it, refreshes the hints
    /// for multi-row sets, adds a point and checks for completions. Finally it restarts every
    /// cell's blink so all blinking cells stay in step.
    /// </summary>
    public void RegisterPick(int id)
    {
        // Once the whole board is complete, picks are ignored entirely, including the counter.
        if (acabouLinhaTodos) return;

        // Counts every call, including values that match no cell.
        qtdClickIdentificado++;

        for (int i = 0; i < cellIds.Length; i++)
        {
            if (cellIds[i] == id)
            {
                ShowCell(i);
                pischoIndex = i;
                // After more than 40 calls, picking a cell that was not yet matched raises
                // acertouTudoDireto.
                if(qtdClickIdentificado > 40)
                {
                    if(!Matched[i])
                        acertouTudoDireto = true;
                }
                Matched[i] = true;
                verificaMatrizes();
                // Picking a value that was already matched still adds a point, because nothing
                // here checks for repeats.
                pontosGanhos++;
                CheckCompletion();
                break;
            }
        }
        // Runs even when the value matched no cell.
        for (int i = 0; i < Cells.Length; i++)
        {
            Cells[i].RestartBlink();
        }
    }

    /// <summary>
    /// Pulses the given cells between scale 1 and 0.9 every 0.3 seconds for as long as the pause
    /// queue runs. It then leaves them at scale 1.15 by 1.14.
    /// </summary>
    IEnumerator piscaUpFim(int[] celulas)
    {
        float f;
        f = 1;
        for (int i = 0; i < celulas.Length; i++)
        {
            Cells[celulas[i]].transform.localScale.Normalize();
        }
        // The loop relies on tocandoPisca already being true when it starts. piscaCortarLinha
        // ensures this by starting pausaPisca first.
        while (tocandoPisca)
        {
            if (f == 1)
            {
                f = 0.9f;
            }
            else
            {
                f = 1;
            }

            for (int i = 0; i < celulas.Length; i++)
            {
                Cells[celulas[i]].transform.localScale = new Vector3(f, f, 1);
            }
            yield return new WaitForSeconds(0.3f);
        }

        f = 1;
        for (int i = 0; i < celulas.Length; i++)
        {
            Cells[celulas[i]].transform.localScale = new Vector3(1.15f, 1.14f, 1f);
        }
    }

    /// <summary>
    /// Plays the completion effect for a set of cells. It pauses for tipo seconds, which is 1 for a
    /// row and 2 for the full board, and runs the pulse animation. It also stops those cells from
    /// being marked as highlighted and puts them into the alert state.
    /// </summary>
    void piscaCortarLinha(int[] numers, int tipo)
    {
        // The order matters here. Starting piscaUpFim before the pause would let its loop see
        // tocandoPisca as false and skip the pulse.
        StartCoroutine(pausaPisca(tipo));
        StartCoroutine(piscaUpFim(numers));
        for (int i = 0; i < numers.Length; i++)
        {
            limpaCor(numers[i]);
            Highlighted[numers[i]] = false;
            Cells[numers[i]].ShowAlertState();
            Cells[numers[i]].ShowAlert();
        }
    }

    /// <summary>
    /// After waiting one frame, reruns every row check and the full-board check only for their hint
    /// side effects, ignoring the results.
    /// </summary>
    IEnumerator apagaOsEggs()
    {
        yield return 0;

        IsGroupAComplete();
        IsGroupBComplete();
        IsGroupCComplete();
        IsGroupDComplete();
        IsGroupEComplete();

        IsBoardFull();
    }

    /// <summary>
    /// Fires each completion effect at most once, using the acabouLinha flags. Full-board
    /// completion takes priority, and while it is true no row effects run in the same call.
    /// </summary>
    public void CheckCompletion()
    {
        contaEsperaPisca = 0;

        // The short-circuit means IsBoardFull, along with its 19-of-20 hint, is not evaluated
        // again after the board has been completed.
        if (!acabouLinhaTodos && IsBoardFull())
        {
            acabouLinhaTodos = true;
            // Any queued row pauses are dropped and the timer is cancelled, so the 2-second
            // full-board pause starts from an empty queue.
            TemposPisque.Clear();
            CancelInvoke("removePausa");
            tocandoPisca = false;
            IsBusy = false;
            piscaCortarLinha(AllIndices, 2);
        }
        else
        {
            // The row effect only plays with HintsEnabled on. When hints are off, the row check
            // still runs on every call, because its acabouLinha flag is never set.
            if (!acabouLinhaA && IsGroupAComplete() && HintsEnabled)
            {
                acabouLinhaA = true;
                piscaCortarLinha(GroupA,1);
            }
            if (!acabouLinhaB && IsGroupBComplete() && HintsEnabled)
            {
                acabouLinhaB = true;
                piscaCortarLinha(GroupB,1);
            }
            if (!acabouLinhaC && IsGroupCComplete() && HintsEnabled)
            {
                acabouLinhaC = true;
                piscaCortarLinha(GroupC,1);
            }
            if (!acabouLinhaD && IsGroupDComplete() && HintsEnabled)
            {
                acabouLinhaD = true;
                piscaCortarLinha(GroupD,1);
            }
            if (!acabouLinhaE && IsGroupEComplete() && HintsEnabled)
            {
                acabouLinhaE = true;
                piscaCortarLinha(GroupE,1);
            }
        }
    }

    /// <summary>
    /// Completion flags for each row and the whole board, set by CheckCompletion and cleared by
    /// Reset.
    /// </summary>
    bool acabouLinhaA = false;
    bool acabouLinhaTodos = false;
    bool acabouLinhaB = false;
    bool acabouLinhaC;
    bool acabouLinhaD;
    bool acabouLinhaE;
}

/// <summary>
/// One combination of rows used by verificaMatrizes. It stores the cell indices, a match count that
/// is rewritten on every check, and whether every index is matched.
/// </summary>
public class LineGroup
{
    private int[] arrayIndex;
    private bool acabou;
    private int acertos;

    public int[] GetCellIndices()
    {
        return this.arrayIndex;
    }

    public void SetCellIndices(int[] value)
    {
        this.arrayIndex = value;
    }

    public bool IsDone()
    {
        return this.acabou;
    }

    public void SetDone(bool value)
    {
        this.acabou = value;
    }

    public int GetMatchCount()
    {
        return this.acertos;
    }

    public void SetMatchCount(int value)
    {
        this.acertos = value;
    }
}
